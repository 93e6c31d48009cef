/*
 * Runs the main ribbon window of the administrative module. At Load, IniciarInfo picks a database
 * connection, loads the general configuration, runs the client check and tries to log the user in
 * silently. It then fills the store lookup. Each ribbon handler passes the button's
 * AccessibleDescription and the current department to a permission check, then opens its screen as
 * an MDI child of this form. Login, department and store numbers live in static fields of
 * Controle, EvveTia's Geral, Balcao.Geral and GerenciadorStatico, which the store lookup and login
 * code write. The logado flag and HabilitarAcesso lock or unlock the page groups. The shortcut
 * panel mirrors the ribbon buttons and clicks them.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using Soldaren.Geral;
using Soldaren.Pessoa;
using Soldaren.Properties;
using DalviZa;
using DalviZa.Db;
using DalviZa.Util;
using ValdaNix;
using PBM;
using _MboxImg = SelroVia._ClassesUtil.MboxImg;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;
using Mbox = SelroVia._ClassesUtil.Mbox;
using MboxRedimensionar = SelroVia._ClassesUtil.MboxRedimensionar;
using MboxTamanho = SelroVia._ClassesUtil.MboxTamanho;

namespace Soldaren
{
    public partial class FrmAdministrativo : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Builds the designer controls first, because CriarAtalhosBtns reads ribbon.Items and the
        /// links of each item to its page group. Both exist only after InitializeComponent.
        /// </summary>
        public FrmAdministrativo()
        {
            InitializeComponent();

            // The ribbon opens collapsed, so the tabbed MDI area gets most of the window.
            ribbon.Minimized = true;
            Icon = Properties.Resources.maximus32x321;

            // Runs before any login. Shortcuts are therefore made for every eligible button
            // whatever the user may open, and access is checked only when a shortcut is clicked.
            CriarAtalhosBtns();
        }

        /// <summary>
        /// Holds the connection picked in FrmMultConex. It stays null when there is no
        /// multi-connection file or the picker returned nothing. BtnBalcao_ItemClick reads it to
        /// decide where the counter screens' service URLs come from.
        /// </summary>
        ConnectionStringDb _conAtual = null;
        /// <summary>
        /// Bound to CbbLoja. It is replaced as a whole on each CarregarCbbInfoLoja call, so lookups
        /// by key always search the latest load.
        /// </summary>
        List<EmpresaNf> _empresas = new List<EmpresaNf>();
        List<MensDepart> _mensagens = new List<MensDepart>();
        public int _idEmpresa;
        /// <summary>
        /// Set only on the ConfigPermissao.Validar login path, at load or in btnLogin. The FrmLogin
        /// path leaves it untouched. It is handed to the molecule purchase screen.
        /// </summary>
        private int _codUsuario;
        /// <summary>
        /// Starts false to match cgAtalhos.Visible = false in the designer. btnAtalho flips both
        /// together.
        /// </summary>
        bool atalhoVisivel = false;

        /// <summary>
        /// Metodo responsável por carregar a info de loja na combobox.
        /// </summary>
        private void CarregarCbbInfoLoja()
        {
            // Reads every company again on each call and swaps the bound list.
            _empresas = EmpresaNf.Buscar();
            // The lookup shows RazaoSocial, but EditValue holds CodEmpresa.
            // ItemLoja_EditValueChanged, BtnEmitirNfe and BtnNfeDestinadas find the row back
            // through GetDataSourceRowByKeyValue with that key.
            CbbLoja.DisplayMember = nameof(EmpresaNf.RazaoSocial);
            CbbLoja.ValueMember = nameof(EmpresaNf.CodEmpresa);
            CbbLoja.DataSource = _empresas;
        }
        /// <summary>
        /// Função responsável por colocar a descrição do tipo
        /// </summary>
        /// <param name="tipo"></param>
        /// <returns>Retorna a descrição do tipo</returns>
        private string GetTipoLogim(string tipo)
        {
            // Maps the one-letter user type to its caption text, for example "G" to "GERENTE". The
            // match is case-sensitive, so "g", an unknown letter or null all fall to the default.
            switch (tipo)
            {
                case "A":
                    return "ADMINISTRADOR";
                case "G":
                    return "GERENTE";
                case "V":
                    return "VENDEDOR";
                case "C":
                    return "COMPRAS";
                case "F":
                    return "FINANCEIRO";
                case "E":
                    return "ESTOQUISTA";
                default:
                    return "NÃO DEFINIDO";
            }
        }
        /// <summary>
        /// Metodo responsável por iniciar as informações da tela.
        /// </summary>
        private void IniciarInfo()
        {
            // Cleared first so that the IsNullOrWhiteSpace test below can tell whether the picker
            // supplied a connection string.
            EvveTia.Classes.AcessoDados.DAL.StringConnection = String.Empty;
            Usuario usuario;          

            #region [Buscando string de conexão]

            // The file is looked for in the current working directory, not the executable's
            // folder. Its presence alone triggers the connection picker.
            if (System.IO.File.Exists(System.IO.Path.Combine(Environment.CurrentDirectory, "XmlMultiConexoes.xml")))
            {
                FrmMultConex frmMult = new FrmMultConex();
                frmMult.ShowDialog();

                // A null Retorno means no choice was made. Only the ini is read, and the
                // connection string stays empty, so it is derived below.
                if (frmMult.Retorno == null)
                    Soldaren.Geral.Controle.LeArquivoIni();
                else
                {
                    // The ini is read before the URLs are assigned, so the assignments below are
                    // the last writes and reflect the chosen connection.
                    Controle.LeArquivoIni();
                    // Turns off the Expect: 100-continue handshake for HTTP requests made through
                    // ServicePointManager, so request bodies go out without waiting for an interim
                    // reply.
                    System.Net.ServicePointManager.Expect100Continue = false;
                    Soldaren.Geral.Controle.Ws.Url = "http://" + frmMult.Retorno.TypeDb + "/wspbm/ws/Wspbms.asmx";
                    DAL.WsIntegra.Url = Geral.Controle.Ws.Url.ToUpper().Replace("WSPBMS.ASMX", "WsIntegrador.asmx");
                    Soldaren.Geral.Controle.WsSn.Url = "http://" + frmMult.Retorno.TypeDb + "/SNGPC/ws/WsSNGPC.asmx";

                    // Swaps only the file name of the URL built just above. That URL has exactly
                    // this casing, so the case-sensitive Replace matches.
                    DAL.Replic.Url = Soldaren.Geral.Controle.WsSn.Url.Replace("WsSNGPC.asmx", "WsGeral.asmx");
                    // A non-blank string here makes the derivation block below skip.
                    DAL.StringConnection = frmMult.Retorno.ConnectionString;

                    _conAtual = frmMult.Retorno;
                }
            }
            else
                Soldaren.Geral.Controle.LeArquivoIni();

            if (string.IsNullOrWhiteSpace(DAL.StringConnection))
            {
                // Without a chosen connection, the connection string is derived from the web
                // service's one: the OLE DB provider prefix is dropped, any "Initial Catalog=...;"
                // segment is cut out, and the fixed catalog is appended. Example: "Data
                // Source=srv;Initial Catalog=loja1;User ID=u" becomes "Data Source=srv;User
                // ID=u;Initial Catalog=soldarenNEW".
                string _conexao = Soldaren.Geral.Controle.Ws.ConnectionString().Replace("Provider=SQLOLEDB.1;", string.Empty);
                // The search runs on an upper-cased copy so that any casing of the key matches.
                // The index is then used on the original string.
                int IndexCatalog = _conexao.ToUpper().IndexOf("INITIAL CATALOG=");
                if (IndexCatalog >= 0)
                {
                    // The segment to remove starts with the character at the match position and
                    // grows one character at a time below.
                    string StringRemoverDb = _conexao[IndexCatalog].ToString();
                    // If the catalog is the last entry with no trailing ';', the loop stops at the
                    // last character and the segment runs to the end of the string.
                    while (IndexCatalog + 1 < _conexao.Length)
                    {
                        IndexCatalog++;
                        StringRemoverDb += _conexao[IndexCatalog].ToString();
                        if (_conexao[IndexCatalog] == ';')
                        {
                            break;
                        }
                    }
                    // Replace drops every occurrence of that exact segment text, not only the one
                    // found.
                    _conexao = _conexao.Replace(StringRemoverDb, string.Empty);
                }
                // When no catalog entry was found, the string is kept whole and the fixed catalog
                // is still appended.
                DAL.StringConnection = _conexao + ";Initial Catalog=soldarenNEW";
            };
            #endregion[]

            // DalviZa's data layer is pointed at the same connection string, so both layers reach
            // one database. This must follow the connection choice above.
            DalviZa.Db.DataBaseHelper.UrlBanco = EvveTia.Classes.AcessoDados.DAL.StringConnection;
            // Runs after UrlBanco is assigned. The replication connection list is loaded once here
            // and kept in a static field.
            DalviZa.Db.DataBaseHelper._conexoesReplicacoes = DalviZa.Db.ConexaoReplicacao.GetListConexaoReplic();
            // Copies EvveTia's store number as it stands now. It is set to 0 a few lines below,
            // but this copy keeps the earlier value until the store lookup changes.
            GerenciadorStatico.NumeroLoja = EvveTia.Classes.Geral.Geral.NumeroLoja;
            // Fills ConfiguracaoGeral, which every following line reads, so it must come first.
            DataBaseExtensoes.CarregarConfigGeral();

            EvveTia.Classes.Geral.Geral.UfPadrao = ConfiguracaoGeral.W_UFPADRAO;

            // Configuration flags are strings. Only "1" turns a flag on; any other value,
            // including empty, leaves it off.
            EvveTia.Classes.Geral.Geral.ReplicCli = ConfiguracaoGeral.W_REPLICCLI == "1";

            // An empty UF setting falls back to "GO".
            if (string.IsNullOrEmpty(EvveTia.Classes.Geral.Geral.UfPadrao)) EvveTia.Classes.Geral.Geral.UfPadrao = "GO";
            EvveTia.Classes.Geral.Geral.ExecultandoNaCentral = ConfiguracaoGeral.W_BANCOCENTRALREPLIC == "1";
            string _EnderecoServidorEstoque = ConfiguracaoGeral.W_ENDSERVESTOQUE;
            EvveTia.Classes.Geral.Geral.ContEstoqLote = ConfiguracaoGeral.W_CONTRESTLOTE == "1";
           
            // When this check fails, the whole ribbon is disabled and loading stops. There is then
            // no login, no store list and no dashboard connection. SbOnClick also refuses while
            // the ribbon is disabled.
            if (!EvveTia.Classes.Geral.Geral.ValidarCliente())
            {
                ribbon.Enabled = false;
                return;
            }

            EvveTia.Classes.Geral.Geral.VerificarAlteracaoBanco();
           
            // All three store globals start at 0. The store selected at the end of this method
            // changes only EvveTia's and DalviZa's numbers, so these two stay 0 until
            // VerificaNecessidadeLoja sets them.
            Controle.LojaAtual = 0;
            EvveTia.Classes.Geral.Geral.NumeroLoja = 0;
            Balcao.Geral.Loja = 0;
           

            EvveTia.Classes.Geral.Geral.UsaReplicSiteConv = false;

            #region [Validação para acesso do usuário]
            // Tries a login without a form. On success, usuario carries the login, type and person
            // code used below.
            if (ConfigPermissao.Validar("ADMINISTRATIVO", "ENTRAR", out usuario))
            {
                Controle.LoginAtual = usuario.Login.ToUpper();
                // Quotes in the login are doubled to keep it inside the SQL literal, so O'K
                // becomes 'O''K'. A missing row or a NULL value becomes an empty department
                // through Convert.ToString.
                Controle.DepartAtual = Convert.ToString(EvveTia.Classes.AcessoDados.DAL.ExecuteScalar(
                    EvveTia.Classes.AcessoDados.CommandSql.Select(
                      "Select Departamento from Usuario where login ='" + usuario.Login.Replace("'", "''") + "'")));
                _codUsuario = usuario.CodPessoa;
                // The greeting prefix comes from the label's AccessibleDescription. A login ADM of
                // type "A" shows "BEM VINDO:  ADM! LOGADO COMO (ADMINISTRADOR)".
                lblInfoLogin.Caption = lblInfoLogin.AccessibleDescription + " " + usuario.Login + "! LOGADO COMO (" + GetTipoLogim(usuario.Tipo) + ")";
                HabilitarAcesso();
                btnLogin.ImageOptions.Image = Resources.lock_unlock;
                // logado drives the toggle in btnLogin_ItemClick and the guard in SbOnClick.
                logado = true;
            }
            else
            {
                // Only the page groups and store controls are locked. btnLogin stays usable in the
                // quick toolbar so the user can log in later.
                HabilitarAcesso(false);
                btnLogin.ImageOptions.Image = Resources.lock_alt;
                logado = false;
            }     

            #endregion

            // The dashboard screen's persistence gets the same connection string whatever the
            // login outcome.
            TelaPrincipal.Persistencia.Conexao.StringConexao = EvveTia.Classes.AcessoDados.DAL.StringConnection;

            // The list must be bound before EditValue is set, or the key 1 has no row to resolve
            // to.
            CarregarCbbInfoLoja();
            // Selects the company whose CodEmpresa is 1. Changing EditValue raises
            // ItemLoja_EditValueChanged, which sets the store numbers.
            ItemLoja.EditValue = 1;
        }
        /// <summary>
        /// Método responsável por verificar se é necessário a seleção de uma loja
        /// </summary>
        /// <param name="TipoTela">Verifica o tipo da tela para poder fazer a verificação.</param>
        private void VerificaNecessidadeLoja(int TipoTela)
        {
            // All three store globals are reset first. Only TipoTela 1 copies the selected
            // CodEmpresa into them. With store 3 selected, TipoTela 1 sets all three to 3, and any
            // other value leaves all at 0.
            Controle.LojaAtual = 0;
            EvveTia.Classes.Geral.Geral.NumeroLoja = 0;
            Balcao.Geral.Loja = 0;

            if (TipoTela == 1)
            {
                Controle.LojaAtual = Convert.ToInt32(ItemLoja.EditValue);
                EvveTia.Classes.Geral.Geral.NumeroLoja = Controle.LojaAtual;
                Balcao.Geral.Loja = Controle.LojaAtual;
            }
        }
        /// <summary>
        /// Metodo disparado na abertura do form, responsável por chamar método de inicialização.
        /// </summary>
        private void FrmAdministrativo_Load(object sender, EventArgs e)
        {
            // Connection choice and login run at Load, after the constructor has built the
            // shortcut list.
            IniciarInfo();
        }
        private bool ValidarUserAcessoTela(object sender)
        {
            // The permission key is the button's AccessibleDescription. Buttons without one pass
            // null. Some buttons share a key: both "Compra_Molecula" and "EntradaManual" appear on
            // more than one button, so one permission covers all of them.
            var Tela = ((BarButtonItem)sender).AccessibleDescription;
            // Access is decided by the screen key and Controle.DepartAtual, the department stored
            // at login. The returned user is discarded.
            return SelroVia._ClassesUtil.ConfigPermADM.Validar(Tela, Controle.DepartAtual, out Usuario _);
        }

        //CADASTROS
        private void BtnEmpresa_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Pattern shared by the handlers below: check the screen permission for the clicked
            // item, then let AbrirFormulario open the form type as an MDI child of this window.
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(frmEmpresa), ModoAberturaFormulario.MDI, this);
        }
        private void BtnTipo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Produtos.frmProdTipo), ModoAberturaFormulario.MDI, this);
        }
        private void BtnBeneficio_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Pessoa.FrmCadBeneficio), ModoAberturaFormulario.MDI, this);
        }
        private void BtnPermissoes_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(FrmPermissoes), ModoAberturaFormulario.MDI, this);
        }
        private void BtnPessoa_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Balcao.FrmCadPessoa), ModoAberturaFormulario.MDI, this);
        }
        private void BtnEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(frmCadEmail), ModoAberturaFormulario.MDI, this);
        }
        private void BtnContador_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(frmContabilContador), ModoAberturaFormulario.MDI, this);
        }
        private void BtnUsuarios_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(frmUsuario), ModoAberturaFormulario.MDI, this);
        }
        private void BtnBairros_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(frmCadBairro), ModoAberturaFormulario.MDI, this);
        }
        private void BtnDistribuidoras_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(EvveTiaras.FrmDistribuidoras), ModoAberturaFormulario.MDI, this);
        }
        private void BtnCentroCusto_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Financeiro.frmCadCentroCusto), ModoAberturaFormulario.MDI, this);
        }
        /// <summary>
        /// Opens the screen directly, without a ValidarUserAcessoTela call, so any logged-in user
        /// whose group is enabled can open it.
        /// </summary>
        private void BtnPlanoContas_ItemClick(object sender, ItemClickEventArgs e)
        {
            Extension.AbrirFormulario(typeof(SelroVia._FormsFiscais.FrmPlanoContasSpedNaturezaOperacao), ModoAberturaFormulario.MDI, this);
        }

        private void BtnGrupoMetas_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(FrmGrupoMeta), ModoAberturaFormulario.MDI, this);
        }
        private void BtnGrupoVenda_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(FrmGrupoVenda), ModoAberturaFormulario.MDI, this);
        }
        private void BtnVendedor_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(frmVendedor), ModoAberturaFormulario.MDI, this);
        }

        private void BtnProdutos_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(SelroVia._FormsProdutos._Cadastro.frmProduto), ModoAberturaFormulario.MDI, this);
        }
        private void BtnAlteracaoGlobal_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Produtos.frmProdAltGlobal), ModoAberturaFormulario.MDI, this);
        }
        private void BtnAlteracaoPrecos_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
            {
                // AbrirFormulario returns the opened form, cast here so that _origem can be set to
                // 1 after it opens.
                var frmAltPreco = (Soldaren.Produtos.frmProdAltPrecos)Extension.
                    AbrirFormulario(typeof(Soldaren.Produtos.frmProdAltPrecos), ModoAberturaFormulario.MDI, this);

                frmAltPreco._origem = 1;
            }
        }
        private void BtnAlteracaoPrecosMargens_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Produtos.frmProdAltMargens), ModoAberturaFormulario.MDI, this);
        }
        private void BtnAlteracaoPrecosNota_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
            {
                // The same form class serves other uses, so the caption is overwritten after
                // opening to name this entry.
                var frm = Extension.AbrirFormulario(typeof(Soldaren.Produtos.frmProdAltPrecosGlobal), ModoAberturaFormulario.MDI, this);
                frm.Text = "ALTERAÇÃO DE PREÇO POR NOTA";
            }
        }
        private void BtnFabricantes_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Produtos.frmProdFabricante), ModoAberturaFormulario.MDI, this);
        }
        private void BtnGrupo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Produtos.frmProdGrupo), ModoAberturaFormulario.MDI, this);
        }
        private void BtnGrupoPrecos_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Produtos.FrmProdGrupoPreco), ModoAberturaFormulario.MDI, this);
        }
        private void BtnLinha_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Produtos.frmProdLinha), ModoAberturaFormulario.MDI, this);
        }
        private void BtnPrincipioAtivo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Produtos.frmProdPrincAtivo), ModoAberturaFormulario.MDI, this);
        }
        private void BtnZonaPreco_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(SelroVia._FormsProdutos._Produtos.FrmZonaPreco), ModoAberturaFormulario.MDI, this);
        }
        private void BtnIncentivo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Produtos.FrmProdIncentivo), ModoAberturaFormulario.MDI, this);
        }
        private void BtnCadMoleculas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shares the "Compra_Molecula" key with the preference and purchase screens, so the
            // three are granted together.
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Sag.Desktop.Lojas.FrmCadMoleculas), ModoAberturaFormulario.MDI, this);
        }
        private void BtnPrecificacao_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Produtos.frmProdPrecificacao), ModoAberturaFormulario.MDI, this);
        }
        private void BtnPreferenciaMolecula_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Sag.Desktop.Lojas.FrmPreferenciaGenericos), ModoAberturaFormulario.MDI, this);
        }
        private void BtnGerenciamentoOferta_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(SelroVia._FormsProdutos._Produtos.FrmGerenciamentoPromocoes), ModoAberturaFormulario.MDI, this);
        }
        private void BtnAlteracaoPrecoEntradaMargen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Produtos.frmProdAltEntMarg), ModoAberturaFormulario.MDI, this);
        }


        //COMPRAS;
        private void BtnSugestaoPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(EvveTiaras.FrmSugestao), ModoAberturaFormulario.MDI, this);
        }
        private void BtnEmitirPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(EvveTiaras.FrmEmitirPedido), ModoAberturaFormulario.MDI, this);
        }
        private void BtnPedidoGravado_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(EvveTiaras.FrmPedidos), ModoAberturaFormulario.MDI, this);
        }
        private void BtnAvaliacaoPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(SelroVia._FormsProdutos._Compras.FrmVerificaPedidoFilial), ModoAberturaFormulario.MDI, this);
        }
        private void BtnCriticaPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Produtos.frmCriticaPedidos), ModoAberturaFormulario.MDI, this);
        }
        private void BtnCompraMolecula_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
            {
                var frm = (Sag.Desktop.Lojas.FrmSugGenMolec)Extension.AbrirFormulario(typeof(Sag.Desktop.Lojas.FrmSugGenMolec), ModoAberturaFormulario.MDI, this);
                // Passes the person code stored by the silent login path. After a FrmLogin login
                // it keeps whatever value it had before.
                frm._CodUsuario = _codUsuario;
            }
        }



        //NOTAFISCAIS;
        private void BtnEmitirNfe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The else belongs to the inner if. The NF-e form is kept as one instance: the first
            // open sets its parent and store before Show, and later clicks only bring it forward
            // without changing its store.
            if (ValidarUserAcessoTela(e.Item))
                if (Balcao.Notas.frmNFe._instancia == null)
                {
                    Balcao.Notas.frmNFe.Instancia.MdiParent = this;
                    // The store code is read from the lookup row for the current EditValue, so it
                    // follows the ribbon's store selection.
                    Balcao.Notas.frmNFe.Instancia._idLojaAdm = ((EmpresaNf)CbbLoja.GetDataSourceRowByKeyValue(ItemLoja.EditValue)).CodEmpresa; ;
                    Balcao.Notas.frmNFe.Instancia.Show();
                }
                else
                    Balcao.Notas.frmNFe.Instancia.BringToFront();
        }
        private void BtnConferirNfe_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Balcao.Notas.FrmNfConferencia), ModoAberturaFormulario.MDI, this);
        }
        private void BtnEntradaPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Balcao.Notas.frmPedidoEntradaNF), ModoAberturaFormulario.MDI, this);
        }
        private void btnNfeEntradaManual_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(SelroVia._FormsNotas.frmNFEntrada), ModoAberturaFormulario.MDI, this);
        }
        private void BtnNfeDestinadas_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
            {
                // A new form is created on each click, taking 0 and the selected store's code.
                // Several can be open at once.
                var frm = new Balcao.Notas.frmNFeDestinadas(0, ((EmpresaNf)CbbLoja.GetDataSourceRowByKeyValue(ItemLoja.EditValue)).CodEmpresa) { MdiParent = this };

                frm.Show();
            }
        }

        /// <summary>
        /// Estoque handlers follow the same check-then-open pattern.
        /// </summary>
        private void BtnVerificarEstoque_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Produtos.frmVizTrans), ModoAberturaFormulario.MDI, this);
        }
        private void BtnExcessoPeriodo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Estoque.FrmExcessosLoja), ModoAberturaFormulario.MDI, this);
        }
        private void BtnAltMov_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Produtos.FrmAltMovProd), ModoAberturaFormulario.MDI, this);
        }
        private void BtnEstoqueMes_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Estoque.FrmEstoqueMes), ModoAberturaFormulario.MDI, this);
        }
        //VENDAS;
        private void BtnBalcao_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the counter window as a modal dialog with no permission check. This window is
            // blocked until it closes.
            var frmMdiPrincipal = new Balcao.MDIPrincipal();

            // With a picked connection, the counter's service URLs are built from its host.
            // Otherwise they are copied from the URLs that Controle read from the ini.
            if (_conAtual != null)
            {
                Balcao.Geral.ApiWsPbm.Url = "http://" + _conAtual.TypeDb + "/wspbm/ws/Wspbms.asmx";
                Balcao.Geral.WsSn.Url = "http://" + _conAtual.TypeDb + "/SNGPC/ws/WsSNGPC.asmx";
                // Rebuilt the same way as in IniciarInfo: the URL is upper-cased, then the file
                // name is swapped.
                DAL.WsIntegra.Url = Balcao.Geral.ApiWsPbm.Url.ToUpper().Replace("WSPBMS.ASMX", "WsIntegrador.asmx");
            }
            else
            {
                Balcao.Geral.ApiWsPbm.Url = Geral.Controle.Ws.Url;
                Balcao.Geral.WsSn.Url = Geral.Controle.WsSn.Url;
                DAL.WsIntegra.Url = Geral.Controle.Ws.Url.ToUpper().Replace("WSPBMS.ASMX", "WsIntegrador.asmx");
            }

            frmMdiPrincipal.ShowDialog();
        }
        /// <summary>
        /// The screen counts one list: an open list of the chosen store is picked first, as the
        /// stock-count screen picks its count.
        /// </summary>
        private void BtnListaSeparacao_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Lists are searched for EvveTia's store number, which ItemLoja_EditValueChanged keeps
            // equal to the selected store. Only the first returned row is used.
            if (!ValidarUserAcessoTela(e.Item)) return;
            var consulta = new EvveTia.Forms.FrmConsulta<EvveTia.Classes.Produtos.ListaSeparacao> { DataSource = EvveTia.Classes.Produtos.ListaSeparacao.ListasAbertas(EvveTia.Classes.Geral.Geral.NumeroLoja), SourceMember = "NumLanc" };
            consulta.ShowDialog();
            if (consulta.Retorno != null)
                new SelroVia._FormsBalcao.FrmListaSep(consulta.Retorno[0].CodEmpresa, consulta.Retorno[0].NumLanc) { MdiParent = this }.Show();
        }
        //FINANCEIRO;
        private void BtnContaPagar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Balcao.Financeiro.frmContasAPagar), EvveTia.Classes.Config.ModoAberturaFormulario.MDI, this);
        }
     
        private void BtnContaReceber_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Financeiro.frmContasAReceber), ModoAberturaFormulario.MDI, this);
        }
        private void BtnFluxoCaixa_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Financeiro.FrmFluxo), ModoAberturaFormulario.MDI, this);
        }
        private void BtnInfoVenda_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Balcao.Balcao.FrmInfoVendedores), ModoAberturaFormulario.MDI, this);
        }
        private void BtnFechaCaixa_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Balcao.Restrito.FrmFechamentoOperadorNovo), ModoAberturaFormulario.MDI, this);
        }
        private void BtnConsultaNfeEntrada_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(SelroVia._FormsNotas.frmPesquisaNFEntrada), ModoAberturaFormulario.MDI, this);
        }
        private void BtnConsultaConvenio_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Convenio.FrmConfCompras), ModoAberturaFormulario.MDI, this);
        }

        // ADMINISTRATIVO
        private void ItemLoja_EditValueChanged(object sender, EventArgs e)
        {
            // Both store numbers (EvveTia's and DalviZa's) and the last store the screens read
            // (Controle.ultLoja) follow the selection, as in the older main windows. Controle.LojaAtual
            // and Balcao.Geral.Loja stay as they were until VerificaNecessidadeLoja sets them.
            EvveTia.Classes.Geral.Geral.NumeroLoja = GerenciadorStatico.NumeroLoja = ((EmpresaNf)CbbLoja.GetDataSourceRowByKeyValue(ItemLoja.EditValue)).CodEmpresa;
            Controle.ultLoja = EvveTia.Classes.Geral.Geral.NumeroLoja;
        }
        /// <summary>
        /// Keeps the debugger from stepping into this handler, which fires every 500 ms.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void timerDataHora_Tick(object sender, EventArgs e)
        {
            // "{0:f}" gives the long date with short time in the current culture, upper-cased
            // afterwards.
            lblDataHora.Caption = string.Format("Hoje é {0:f}", DateTime.Now).ToUpper();
        }
        private void BtnCriacaoRelatorio_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(SelroVia._FormsUtil.frmRptViewDesigner), ModoAberturaFormulario.MDI, this);
        }
        private void BtnConsultaRelatorio_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(SelroVia._FormsReport.frmViewReport), ModoAberturaFormulario.MDI, this);
        }
        private void BtnLogReplicacao_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.Geral.FrmVizReplic), ModoAberturaFormulario.MDI, this);
        }
        /// <summary>
        /// Runs with no permission check. The eleven procedures run in order; the first exception
        /// stops the rest, those already run stay done, and the message shows the exception text.
        /// </summary>
        private void BtmRmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var rmd = new EvveTia.Classes.Financeiro.RMD();
                rmd.ExecProcedureATENDIMENTOS();
                rmd.ExecProcedureATENDIMENTOS_VENDEDOR();
                rmd.ExecProcedureCOMPRA_DIARIA();
                rmd.ExecProcedureLimparIndices();
                rmd.ExecProcedurePERFIL();
                rmd.ExecProcedurePERFIL_VENDEDOR_SIMILAR_GENERICO();
                rmd.ExecProcedurePONTOS_VENDEDOR();
                rmd.ExecProcedureRENTABILIDADE_ACUMULADA();
                rmd.ExecProcedureRENTABILIDADE_DIARIA();
                rmd.ExecProcedureTICKETMEDIO_VENDEDOR();
                rmd.ExecProcedureVenda_FormaPagto();
                Mbox.Show("COMANDOS EXECUTADOS.", _MboxImg.Informacao, MboxTamanho.Default, MboxRedimensionar.Default);
            }
            catch (Exception ex)
            {
                Mbox.Show("Não foi possível executar os comandos. " + ex.Message, MboxTamanho.Default, MboxRedimensionar.Default);
            }
        }
        private void BtnGeradorRelatorioSimples_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                EvveTia.Classes.Config.Extension.AbrirFormulario(typeof(SelroVia._FormsReport.FrmReportFacil), EvveTia.Classes.Config.ModoAberturaFormulario.MDI, this);
        }
        private void BtnSpedFiscal_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                EvveTia.Classes.Config.Extension.AbrirFormulario(typeof(Soldaren.Geral.frmGeracaoSpedFiscal), EvveTia.Classes.Config.ModoAberturaFormulario.MDI, this);
        }
        private void BtnSpedContribuicao_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                EvveTia.Classes.Config.Extension.AbrirFormulario(typeof(Soldaren.Geral.frmGeracaoSpedContrib), EvveTia.Classes.Config.ModoAberturaFormulario.MDI, this);
        }
        private void BtnAbcFarma_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Soldaren.frmImportarABCFARMA), ModoAberturaFormulario.MDI, this);
        }

        private void btnLoguinRemoto_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
                Extension.AbrirFormulario(typeof(Balcao.Compartilha.FrmLoginRemoto), ModoAberturaFormulario.MDI, this);
        }

        /// <summary>
        /// Opens the dashboard form, whose connection string was set in IniciarInfo.
        /// </summary>
        private void BtnDashboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidarUserAcessoTela(e.Item))
            {
                EvveTia.Classes.Config.Extension
                    .AbrirFormulario(typeof(TelaPrincipal.FrmPrincipal), ModoAberturaFormulario.MDI, this);
            }
        }

        /// <summary>
        /// False until a login succeeds in IniciarInfo or btnLogin_ItemClick.
        /// </summary>
        bool logado;
        private void btnLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Logging out only locks the groups and flips the icon. Controle.LoginAtual and
            // DepartAtual keep the last user's values.
            if (logado)
            {
                btnLogin.ImageOptions.Image = Resources.lock_alt;
                HabilitarAcesso(false);
                logado = false;
            }
            else
            {
                // When the permission level is "T", the user must type credentials in FrmLogin.
                // Any other level retries the silent validation used at load.
                if (ConfigPermissao.BuscarNivel("ADMINISTRATIVO", "ENTRAR") == "T")
                {
                    var frmLogin = new SelroVia._FormsUtil.FrmLogin();
                    frmLogin.ShowDialog();
                    if (frmLogin.Valido)
                    {
                        // Only a valid login of type "A" unlocks. A valid login of another type
                        // changes nothing, so the groups stay locked from the earlier state.
                        if (frmLogin.Tipo == "A")
                        {
                            Controle.LoginAtual = frmLogin.Login.ToUpper();
                            // On this path, the department comes from the login form instead of
                            // the Usuario query.
                            Controle.DepartAtual = frmLogin.Departamento;
                            lblInfoLogin.Caption = lblInfoLogin.AccessibleDescription + " " + frmLogin.Login + "! LOGADO COMO (" + GetTipoLogim(frmLogin.Tipo) + ")";
                            btnLogin.ImageOptions.Image = Resources.lock_unlock;
                            HabilitarAcesso();
                            logado = true;
                        }
                    }
                    else
                    {
                        // An invalid or cancelled login locks everything explicitly.
                        btnLogin.ImageOptions.Image = Resources.lock_alt;
                        HabilitarAcesso(false);
                        logado = false;
                    }
                }
                else
                if (ConfigPermissao.Validar("ADMINISTRATIVO", "ENTRAR", out Usuario usuario))
                {
                    // Same steps as the successful path in IniciarInfo, including the quoted
                    // department query.
                    Controle.LoginAtual = usuario.Login.ToUpper();
                    Controle.DepartAtual = System.Convert.ToString(EvveTia.Classes.AcessoDados.DAL.ExecuteScalar(
                        EvveTia.Classes.AcessoDados.CommandSql.Select(
                          "Select Departamento from Usuario where login ='" + usuario.Login.Replace("'", "''") + "'")));
                    _codUsuario = usuario.CodPessoa;
                    lblInfoLogin.Caption = lblInfoLogin.AccessibleDescription + " " + usuario.Login + "! LOGADO COMO (" + GetTipoLogim(usuario.Tipo) + ")";
                    HabilitarAcesso();
                    btnLogin.ImageOptions.Image = Resources.lock_unlock;
                    logado = true;
                }
                else
                {
                    btnLogin.ImageOptions.Image = Resources.lock_alt;
                    HabilitarAcesso(false);
                    logado = false;
                }
            }
        }

        /// <summary>
        /// Defaults to unlocking. Toggles all seven page groups plus the store lookup and refresh
        /// button. The theme items sit in RpgAdministrativo and are locked with it, while btnLogin
        /// in the quick toolbar and btnAtalho in the status bar stay active.
        /// </summary>
        private void HabilitarAcesso(bool status = true)
        {
            RpgAdministrativo.Enabled = status;
            RpgCompras.Enabled = status;
            RpgCadastro.Enabled = status;
            RpgEstoque.Enabled = status;
            RpgVenda.Enabled = status;
            RpgNotasFiscais.Enabled = status;
            RpgFinanceiro.Enabled = status;
            ItemLoja.Enabled = status;
            BtnAtualizarLoja.Enabled = status;
        }

        private void FrmAdministrativo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reads the terminal config file, changes only the theme fields and writes it back, so
            // other settings are kept.
            ArquivoConfiguracao Arquivo = ArquivoConfiguracao.LerArquivoConfigTerminal();

            // The active skin and SVG palette names are saved so they can be restored on the next
            // start.
            var palletName = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel.ActiveSvgPaletteName;
            Arquivo.CorTema = palletName;

            Arquivo.Tema = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel.ActiveSkinName;
            ArquivoConfiguracao.SalvarArquivoConfig(Arquivo);
        }

        #region [Atalho dos botões da principal]

        /// <summary>The shortcut list that btnAtalho shows in cgAtalhos.</summary>
        readonly DevExpress.XtraBars.Navigation.AccordionControl accordionAtalhos = new DevExpress.XtraBars.Navigation.AccordionControl { Dock = DockStyle.Fill };

        /// <summary>
        /// Builds one accordion entry per ribbon button that has both a Name and a non-empty
        /// AccessibleName, under a group named for its ribbon page. The text carries a two-digit
        /// counter, for example "[ 00 ] BENEFÍCIOS".
        /// </summary>
        private void CriarAtalhosBtns()
        {
            // Added after the designer's layout control and brought to front, so the accordion
            // covers the group controls inside cgAtalhos.
            cgAtalhos.Controls.Add(accordionAtalhos);
            accordionAtalhos.BringToFront();
            // Counts only accepted buttons, so numbers have no gaps. From 100 on, the text has
            // three digits, because PadLeft only pads.
            int i = 0;
            foreach (var item in ribbon.Items)
            {
                if (!(item is BarButtonItem btns))
                    continue;

                // Buttons with an empty Name are skipped.
                if (btns.Name.Length <= 0) continue;

                // AccessibleName is used only as a filter ("1" or "CADASTRO" in the designer).
                // BtnAtualizarLoja, btnLogin and btnAtalho have none and get no shortcut.
                var btnEvent = btns.AccessibleName ?? "";

                if (btnEvent.Length <= 0) continue;

                // Each accepted button must have at least one link. For buttons linked only inside
                // the PRODUTOS or VENDEDORES submenus, the link collection is not a page group
                // collection, so the page text comes out null.
                var cgAtalhosPage = (btns.Links[0].Links as DevExpress.XtraBars.Ribbon.RibbonPageGroupItemLinkCollection)?.PageGroup.Page.Text;

                // Tag keeps the ribbon button so that a click can be forwarded to it. Both the
                // raster and SVG images are copied so the entry looks like its button.
                var accordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement()
                {
                    Style = DevExpress.XtraBars.Navigation.ElementStyle.Item,
                    Name = btns.Name + "Atalho",
                    Text = "[ " + i++.ToString().PadLeft(2, '0') + " ] " + btns.Caption,
                    Image = btns.ImageOptions.Image,
                    ImageOptions = { SvgImage = btns.ImageOptions.SvgImage },
                    Tag = btns
                };

                DevExpress.XtraBars.Navigation.AccordionControlElement sb = accordionControlElement;
                sb.Click += SbOnClick;
                // Groups are found by page text, so they appear in the order their first button
                // occurs in ribbon.Items.
                var pagina = accordionAtalhos.Elements.Find(g => g.Text == cgAtalhosPage);
                if (pagina == null)
                    accordionAtalhos.Elements.Add(pagina = new DevExpress.XtraBars.Navigation.AccordionControlElement { Style = DevExpress.XtraBars.Navigation.ElementStyle.Group, Text = cgAtalhosPage });
                pagina.Elements.Add(sb);
            }
        }

        /// <summary>
        /// A shortcut clicks its ribbon button, which opens the screen behind the button's own
        /// permission check; nothing opens while the ribbon is disabled (the licence refused) or no
        /// one is logged in.
        /// </summary>
        private void SbOnClick(object sender, EventArgs e)
        {
            if (!ribbon.Enabled || !logado) return;
            ((BarButtonItem)((DevExpress.XtraBars.Navigation.AccordionControlElement)sender).Tag).PerformClick();
        }

        private void btnAtalho_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Flips the panel and raises it above the MDI area. Alt+A does the same through the
            // item's shortcut.
            atalhoVisivel = !atalhoVisivel;
            cgAtalhos.Visible = atalhoVisivel;
            cgAtalhos.BringToFront();
        }

        #endregion
    }
}
