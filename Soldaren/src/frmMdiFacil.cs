/*
 * Main MDI window of the admin module. Ribbon buttons carry their own routing data:
 * AccessibleDescription holds a form type name, AccessibleDefaultActionDescription holds a
 * permission key, and AccessibleName "1" marks forms that need the chosen store. Generic handlers
 * check that permission, then open the form through Controle.AbrirForm as an MDI child. Buttons
 * wired to btnOpenForm_Click instead hold a numeric code that RetornaTela maps. On load the form
 * fills the company combo, checks the administrative login and builds a numbered shortcut panel
 * from the ribbon buttons. A timer polls for program updates. The current store is mirrored in
 * three static fields (Controle.LojaAtual, EvveTia.Geral.NumeroLoja, Balcao.Geral.Loja), and every
 * handler that changes one sets all three.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Forms;
using Balcao.Restrito;
using System.Diagnostics;
using System.Text;
using DevComponents.DotNetBar;
using Soldaren.Geral;
using ConfigPermADM = SelroVia._ClassesUtil.ConfigPermADM;
using frmViewReport = SelroVia._FormsReport.frmViewReport;
using frmRptViewDesigner = SelroVia._FormsUtil.frmRptViewDesigner;
using FrmReportFacil = SelroVia._FormsReport.FrmReportFacil;
namespace Soldaren
{
    public partial class frmMdiFacil : DevComponents.DotNetBar.Office2007RibbonForm
    {
        private int childFormNumber = 0;
        /// <summary>
        /// Companies loaded in Load and bound to cmbEmpresa, which shows RazaoSocial and returns
        /// CodEmpresa as the selected value.
        /// </summary>
        List<EmpresaNf> Empresas = new List<EmpresaNf>();
        List<MensDepart> Mensagens = new List<MensDepart>();
        private int UltMensa;

        /// <summary>
        /// When not null at load time, its CodEmpresa is preselected in cmbEmpresa. Otherwise the
        /// combo keeps its default selection.
        /// </summary>
        private ConnectionStringDb ConexAtu = null;
        /// <summary>
        /// AtivarBalloon disposes this instance and assigns a fresh one on every call, so the field
        /// always points to the latest balloon.
        /// </summary>
        DevComponents.DotNetBar.Balloon balloon=new Balloon();
        DevComponents.DotNetBar.RibbonControl ribbonControlPrincipal;
        DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
        DevComponents.DotNetBar.RibbonBar ribbonBar2;
        DevComponents.DotNetBar.ButtonItem btnCadastroEmpresa;
        DevComponents.DotNetBar.ButtonItem btnEmailEmpresa;
        DevComponents.DotNetBar.ButtonItem btnCadastroContador;
        DevComponents.DotNetBar.ButtonItem btnCadastroVendedor;
        DevComponents.DotNetBar.ButtonItem btnCadastroUsuarios;
        DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
        DevComponents.DotNetBar.RibbonBar ribbonBar1;
        DevComponents.DotNetBar.RibbonBar ribbonBar9;
        DevComponents.DotNetBar.ButtonItem btnSugestaoCompra;
        DevComponents.DotNetBar.RibbonPanel ribbonPanel4;
        DevComponents.DotNetBar.RibbonBar ribbonBar18;
        DevComponents.DotNetBar.RibbonPanel ribbonPanel5;
        DevComponents.DotNetBar.RibbonBar ribbonBar7;
        DevComponents.DotNetBar.ButtonItem btnContasAReceber;
        DevComponents.DotNetBar.ButtonItem btnCreditosIcms;
        DevComponents.DotNetBar.RibbonTabItem tabCadastro;
        DevComponents.DotNetBar.RibbonTabItem tabCompras;
        DevComponents.DotNetBar.RibbonTabItem tabAdministracao;
        DevComponents.DotNetBar.RibbonTabItem tabFinanceiro;
        DevComponents.DotNetBar.ButtonItem btnPessoa;
        DevComponents.DotNetBar.ButtonItem btnVendGrupoMetas;
        DevComponents.DotNetBar.ButtonItem btnVendedor;
        DevComponents.DotNetBar.ButtonItem btnVendGrupoVendas;
        DevComponents.DotNetBar.ButtonItem btnProdutos;
        DevComponents.DotNetBar.ButtonItem btnProdGrupo;
        DevComponents.DotNetBar.ButtonItem btnProdGrupoPrecos;
        DevComponents.DotNetBar.ButtonItem btnProdLinha;
        DevComponents.DotNetBar.ButtonItem btnProdPrincAtivo;
        DevComponents.DotNetBar.ButtonItem btnProdTipo;
        DevComponents.DotNetBar.ButtonItem btnProduto;
        DevComponents.DotNetBar.ButtonItem btnProdPrecificacao;
        DevComponents.DotNetBar.ButtonItem btnProdAltGlobarl;
        DevComponents.DotNetBar.ButtonItem btnProdAltPrecos;
        DevComponents.DotNetBar.ButtonItem btnProdFabricante;
        private DevComponents.DotNetBar.ButtonItem btnAltPrecosMargens;
        private DevComponents.DotNetBar.ButtonItem btnAltPrecosNota;
        DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        DevComponents.DotNetBar.ButtonItem btnEmitirPedido;
        DevComponents.DotNetBar.ButtonItem TolEntrada;
        DevComponents.DotNetBar.ButtonItem btnEntradaNfManual;
        System.Windows.Forms.ToolStrip toolStrip3;
        System.Windows.Forms.ToolStripButton tolStMenu;
        System.Windows.Forms.ToolStripLabel lblVersao;
        System.Windows.Forms.ContextMenuStrip contextGeral;
        System.Windows.Forms.ToolStripMenuItem excellToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem imprimirToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem enviarEmailToolStripMenuItem;
        DevComponents.DotNetBar.Controls.ComboBoxEx cmbEmpresa;
        DevComponents.DotNetBar.LabelX labelX1;
        DevComponents.DotNetBar.ButtonItem btnBeneficios;
        DevComponents.DotNetBar.ButtonItem btnCentroCusto;
        DevComponents.DotNetBar.ButtonItem btnFechaCaixa;
        DevComponents.DotNetBar.ButtonItem btnPermissoesUsuario;
        DevComponents.DotNetBar.ButtonX btnAtualizarLoja;
        DevComponents.DotNetBar.RibbonPanel ribbonPanel6;
        DevComponents.DotNetBar.RibbonTabItem tabEstoque;
        DevComponents.DotNetBar.RibbonBar ribbonBar4;
        DevComponents.DotNetBar.ButtonItem btnExcPeriodo;
        DevComponents.DotNetBar.ButtonItem btnConferirNF;
        DevComponents.DotNetBar.ButtonItem btnVerificarExc;
        DevComponents.DotNetBar.RibbonPanel ribbonPanel7;
        DevComponents.DotNetBar.RibbonTabItem tabVenda;
        DevComponents.DotNetBar.ButtonItem btnFluxoCaixa;
        DevComponents.DotNetBar.ButtonItem btnInfoVendas;
        DevComponents.DotNetBar.ButtonItem btnCriacaoRelAvancado;
        DevComponents.DotNetBar.ButtonItem btnConsultaRelatorios;
        DevComponents.DotNetBar.ButtonItem btnCriacaoRelFacio;
        DevComponents.DotNetBar.ButtonItem btnSpedFiscal;
        DevComponents.DotNetBar.ButtonItem btnSpedContrib;
        DevComponents.DotNetBar.ButtonItem btnLogReplicacao;
        DevComponents.DotNetBar.ButtonItem btnImportarCat52;
        DevComponents.DotNetBar.ButtonItem btnCadBairro;
        ButtonItem btnABCFARMA;

        DevComponents.DotNetBar.ButtonItem btnPedGravados;
        System.Windows.Forms.ToolStripMenuItem criarFormulaToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel tolLogin;
        private System.Windows.Forms.ToolStripButton tolImgLogin;
        private BalloonTip balloonTip;
        private System.Windows.Forms.Timer TmVerAtu;
        DevComponents.DotNetBar.ButtonItem btnAltMovProd;
        private ButtonItem btnsql;
        DevComponents.DotNetBar.ButtonItem TolEstMes;
        private ToolStripMenuItem filtroProdutoToolStripMenuItem;
        private RibbonBar ribbonBar3;
        private ButtonItem btnPrevenda;
        private ButtonItem btnLista;
        private ButtonItem buttonItem1;
        private ButtonItem btnBulario;
        private RibbonBar ribbonBar5;
        private ButtonItem BtnTransfer;
        private ButtonItem buttonItem2;
        private ButtonItem buttonItem5;
        private ButtonItem btnScFpop;
        private ButtonItem btnEmissaoNFeNew;
        private ButtonItem btnAjuste;
        private ButtonItem btnProdCorrelCodBarra;
        private ButtonItem BtnEntrega;
        private ButtonItem btnGerarXmlNFEntrada;
        private ButtonItem btnConfigNFe;
        private ButtonItem btnOperacaoNFe;
        private ButtonItem btnGerarCCe;
        private ButtonItem btnConsultarCCe;
        private RibbonPanel ribbonPanel3;
        private RibbonTabItem ribbonTabItem1;
        private RibbonBar ribbonBar6;
        private ButtonItem buttonItem3;
        private ButtonItem buttonItem4;
        private ButtonItem btnAjustLote;
        private ButtonItem btnDiverAnvisa;
        private ButtonItem btnInfoExtras;
        private ButtonItem btnBalanco;

        /// <summary>
        /// Number of shortcuts placed in the current column of pnAtalhos. It returns to 0 each time
        /// it reaches QtdLinhas.
        /// </summary>
        private int ContB = 0;
        /// <summary>
        /// Pixel position where the next generated shortcut goes. Y starts at 30 so the first row
        /// sits below the 25-pixel "Atalhos" header panel.
        /// </summary>
        private int ultX = 20;
        private int ultY = 30;
        /// <summary>
        /// Running shortcut number, shown in the label and used as the control name suffix
        /// ("lblVal" + Cont) that txtOpAta_KeyPress looks up. It is never reset, so numbers run on
        /// across all ribbon bars.
        /// </summary>
        private int Cont = 0;
        public Label lblModelo;
        private TextBox txtOpAta;
        private PanelEx panelEx4;
        private Panel pnAtalhos;
        /// <summary>
        /// Shortcuts per column. ConfigurarAtalhos recomputes it from the form height before any
        /// shortcut is built.
        /// </summary>
        private int QtdLinhas = 15;
        /// <summary>
        /// Tab caption written into each shortcut label. ConfigurarAtalhos sets it before each
        /// CriarAtalhos call.
        /// </summary>
        private string NomeTab = "";
        private ButtonX btnModelo;
        private ButtonItem buttonItem6;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;

        private System.ComponentModel.IContainer components = null;

        public frmMdiFacil()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With closeBalloon true, it only closes and disposes the current balloon. Otherwise it
        /// replaces the balloon with a new one that closes itself after 10 seconds. Any exception
        /// is swallowed, so a failed balloon never interrupts the caller.
        /// </summary>
        void AtivarBalloon(string captionText, string text, bool closeBalloon)
        {
            try
            {
                if (closeBalloon)
                {
                    if (!balloon.IsDisposed)
                    {
                        balloon.Close();
                        balloon.Dispose();
                    }
                    return;
                }

                // A disposed Balloon is not reused. A new instance is always created before the
                // properties are set.
                if (!balloon.IsDisposed)
                {
                    balloon.Close();
                    balloon.Dispose();
                    balloon = new Balloon();
                }
                else
                    balloon = new Balloon();

                balloon.CaptionText = captionText;
                balloon.Text = text;
                balloon.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.TopToBottom;
                balloon.AutoResize();

                balloon.AutoClose = true;
                balloon.AutoCloseTimeOut = 10;
                balloon.Owner = this;
                balloon.Style = eBallonStyle.Balloon;
                balloon.Show(this, false);
                // The position is set after Show, which places the balloon 90 pixels above the
                // bottom edge of the form.
                balloon.Location = new Point(0, this.Height - 90);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Registered in Load for unhandled UI-thread exceptions. It shows the message, the failing
        /// method and the stack trace in a message box instead of ending the application.
        /// </summary>
        private void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            StringBuilder strErro = new StringBuilder();
            strErro.AppendLine("Excessão não tratada");
            strErro.AppendLine("Mensagem :" + e.Exception.Message);
            strErro.AppendLine("Metodo :" + e.Exception.TargetSite.ToString());
            strErro.AppendLine("Local :" + e.Exception.StackTrace.ToString());

            MessageBox.Show(strErro.ToString());
        }
        /// <summary>
        /// Adds one shortcut for each sub-item of a drop-down ribbon button. The parent button gets
        /// no shortcut of its own. Unlike the top-level loop in CriarAtalhos, sub-items are not
        /// filtered by empty text.
        /// </summary>
        void CriarSubAtalho(ButtonItem sub)
        {
            foreach (ButtonItem item in sub.SubItems)
            {
                ButtonX lblBalcao = new ButtonX();
                lblBalcao.Name = "lblVal" + Cont;
                // Example: Cont 3, NomeTab "Cadastro" and item text "Contas\r\ná Pagar" give " 3 -
                // Cadastro Contas á Pagar". PadLeft(2) aligns one-digit numbers, and the replace
                // turns multi-line ribbon captions into one line.
                lblBalcao.Text = Cont.ToString().PadLeft(2, ' ') + " - " + NomeTab + " " + item.Text.Replace("\r\n", " ");
                // The original ribbon item is kept in Tag. A click on the shortcut raises that
                // item's Click, so it runs the same handler and permission check as the ribbon.
                lblBalcao.Tag = item;
                // Look and size are copied from the hidden template button btnModelo, so restyling
                // the template restyles every shortcut.
                lblBalcao.Font = this.btnModelo.Font;
                lblBalcao.ForeColor = this.btnModelo.ForeColor;
                lblBalcao.Style = btnModelo.Style;
                lblBalcao.TextAlignment = btnModelo.TextAlignment;
                lblBalcao.ImageFixedSize = btnModelo.ImageFixedSize;
                lblBalcao.ImagePosition = btnModelo.ImagePosition;
                lblBalcao.ImageTextSpacing = btnModelo.ImageTextSpacing;
                lblBalcao.Image = item.Image;
                lblBalcao.Size = btnModelo.Size;
                lblBalcao.ColorTable = btnModelo.ColorTable;
                lblBalcao.Location = new System.Drawing.Point(this.ultX, this.ultY);
                lblBalcao.AutoSize = true;
                lblBalcao.Click += new System.EventHandler(this.btnModelo_Click);
                this.pnAtalhos.Controls.Add(lblBalcao);
                // Advance one row (24 px). After QtdLinhas rows, move to a new column 283 px to
                // the right, one pixel wider than the 282-pixel template, and return to y 30. With
                // QtdLinhas 15, shortcut 15 lands at x 303, y 30.
                this.ultY += 24;
                Cont++;
                ContB++;
                if (ContB == QtdLinhas)
                {
                    ContB = 0;
                    this.ultX += 283;
                    this.ultY = 30;
                }
            }
        }

        /// <summary>
        /// Turns every item of a ribbon bar into a numbered shortcut. Items with sub-items are
        /// expanded through CriarSubAtalho. Items without text are skipped, such as buttonItem6 and
        /// btnsql, which exist only to carry keyboard shortcuts.
        /// </summary>
        void CriarAtalhos(RibbonBar c)
        {
            foreach (ButtonItem item in c.Items)
            {
                if (item.SubItems.Count > 0)
                {
                    CriarSubAtalho(item);
                    continue;
                }
                if (string.IsNullOrEmpty(item.Text))
                    continue;
                ButtonX lblBalcao = new ButtonX();
                lblBalcao.Name = "lblVal" + Cont;
                lblBalcao.Text = Cont.ToString().PadLeft(2, ' ') + " - " + NomeTab + " " + item.Text.Replace("\r\n", " ");
                lblBalcao.Tag = item;
                lblBalcao.Font = this.btnModelo.Font;
                lblBalcao.ForeColor = this.btnModelo.ForeColor;
                lblBalcao.Style = btnModelo.Style;
                lblBalcao.TextAlignment = btnModelo.TextAlignment;
                lblBalcao.ImageFixedSize = btnModelo.ImageFixedSize;
                lblBalcao.ImagePosition = btnModelo.ImagePosition;
                lblBalcao.ImageTextSpacing = btnModelo.ImageTextSpacing;
                lblBalcao.Image = item.Image;
                lblBalcao.Size = btnModelo.Size;
                lblBalcao.ColorTable = btnModelo.ColorTable;
                lblBalcao.Location = new System.Drawing.Point(this.ultX, this.ultY);
                lblBalcao.AutoSize = true;
                lblBalcao.Click += new System.EventHandler(this.btnModelo_Click);
                this.pnAtalhos.Controls.Add(lblBalcao);
                this.ultY += 24;
                Cont++;
                ContB++;
                if (ContB == QtdLinhas)
                {
                    ContB = 0;
                    this.ultX += 283;
                    this.ultY = 30;
                }
            }
        }

        /// <summary>
        /// Startup sequence: exception handler, optional custom menu, company list, store reset,
        /// login check, shortcut panel, balloon, then one immediate update check.
        /// </summary>
        private void frmMdiPrincipal_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            // The custom menu is built only when Customizacao.exe exists in the current working
            // directory.
            if (File.Exists($"{Environment.CurrentDirectory}\\Customizacao.exe"))
            {
                CriarMenuCustom();

            }

            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Empresas = EmpresaNf.Buscar();
            cmbEmpresa.DisplayMember = "RazaoSocial";
            cmbEmpresa.ValueMember = "CodEmpresa";
            cmbEmpresa.DataSource = Empresas;

            Balcao.Geral.AcessoADM = false;

            if (ConexAtu != null)
                cmbEmpresa.SelectedValue = ConexAtu.CodEmpresa;

            // No store is active until the user chooses one or opens a form marked with
            // AccessibleName "1".
            Controle.LojaAtual = 0;
            EvveTia.Geral.NumeroLoja = 0;
            Balcao.Geral.Loja = 0;

            EvveTia.Geral.VerificaAlteracao();


            // Only the MDI client area takes the form's back colour. Every other control fails the
            // cast, and its InvalidCastException is ignored.
            foreach (var ctl in this.Controls)
            {
                try
                {
                    MdiClient client = (MdiClient)ctl;
                    client.BackColor = this.BackColor;
                }
                catch (InvalidCastException)
                {
                    //execeção tratada não empilha o crash, apenas faz nada
                }

            }
            Controle.MenuDinamico = contextGeral;
            lblVersao.Text = string.Format("Versao {0}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());


            this.Text = $"Soldaren - Fácil - {string.Format("Versão {0}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString())}";
            EvveTia.Geral.UsaReplicSiteConv = false;
            string Retorno = "";
            // With a valid administrative login, the login is stored in upper case and the
            // department is read from Usuario. Single quotes in the login are doubled for the
            // query. Without it, the ribbon stays disabled until tolImgLogin_Click succeeds.
            if (ConfigPermissao.Validar("ADMINISTRATIVO", "ENTRAR", ref Retorno))
            {
                Controle.LoginAtual = Retorno.ToUpper();
                Controle.DepartAtual = Convert.ToString(DAL.ExecuteScalar(CommandSql.Select("Select Departamento from Usuario where login ='" + Retorno.Replace("'", "''") + "'")));
                tolLogin.Text = Controle.LoginAtual;
                if (!string.IsNullOrEmpty(tolLogin.Text))
                {
                    tolImgLogin.Image = Properties.Resources.LogoutVST1;
                    tolImgLogin.AccessibleName = "Logout";
                }
            }
            else
            {
                ribbonControlPrincipal.Enabled = false;
            }

            // This runs after WindowState is set to Maximized above, and the column height is
            // computed from this.Height.
            ConfigurarAtalhos();
            this.AtivarBalloon("Novidades da versão", "clique sobre o número da versão!", false);
            // Calls the timer handler directly so the update check happens at startup, not only
            // after the first 300000 ms (five-minute) interval.
            TmVerAtu_Tick(TmVerAtu, null);

            this.Focus();
        }

        /// <summary>
        /// Rows per column come from the form height minus 150 px of chrome, at 24 px per row, with
        /// integer division. For example, Height 800 gives 650 / 24 = 27. The call order fixes the
        /// numbering. Compras covers ribbonBar9 and ribbonBar1, and Venda covers ribbonBar3 and
        /// ribbonBar5. Counters are not reset here, so a second call would append after the first
        /// set.
        /// </summary>
        private void ConfigurarAtalhos()
        {
            QtdLinhas = Convert.ToInt32((this.Height - 150) / 24);
            NomeTab = "Cadastro";
            CriarAtalhos(ribbonBar2);
            NomeTab = "Compras";
            CriarAtalhos(ribbonBar9);
            CriarAtalhos(ribbonBar1);
            NomeTab = "Estoque";
            CriarAtalhos(ribbonBar4);
            NomeTab = "Venda";
            CriarAtalhos(ribbonBar3);
            CriarAtalhos(ribbonBar5);
            NomeTab = "Financeiro";
            CriarAtalhos(ribbonBar7);
            NomeTab = "Administração";
            CriarAtalhos(ribbonBar18);
            NomeTab = "Farmacêutico";
            CriarAtalhos(ribbonBar6);
        }

        /// <summary>
        /// Same permission-then-open flow as ItemMenuClic_Click, for ToolStripButton senders,
        /// without the store step.
        /// </summary>
        private void TolItemMenuClic_Click(object sender, EventArgs e)
        {
            var c1 = ((System.Windows.Forms.ToolStripButton)sender).AccessibleDescription;
            var c2 = ((System.Windows.Forms.ToolStripButton)sender).AccessibleDefaultActionDescription;
            string Retorno = "";
            if (!ConfigPermADM.Validar(c2, Controle.DepartAtual, ref Retorno))
            {
                return;
            }
            

            Form tela = Controle.AbrirForm(c1);
            if (tela != null)
            {
                tela.MdiParent = this;
                tela.Show();
            }

        }

        /// <summary>
        /// Always clears the store in all three statics first, then sets them from cmbEmpresa only
        /// when TipoTela is 1. Callers pass "0" + AccessibleName, so an empty name gives 0 and "1"
        /// gives "01", which is 1.
        /// </summary>
        private void VerificaNecessidadeLoja(int TipoTela)
        {
            Controle.LojaAtual = 0;
            EvveTia.Geral.NumeroLoja = 0;
            Balcao.Geral.Loja = 0;

            if (TipoTela == 1)
            {
                Controle.LojaAtual = Convert.ToInt32(cmbEmpresa.SelectedValue);
                EvveTia.Geral.NumeroLoja = Controle.LojaAtual;
                Balcao.Geral.Loja = Controle.LojaAtual;
            }
        }

        /// <summary>
        /// Loads Customizacao.exe and keeps the AbrirForm method of Customizacao.Geral in
        /// Controle.MtdCustomizacao. It then adds a "Customizacao" ribbon item with one entry per
        /// namespace and, under each, one entry per form type. Any failure is swallowed, so no
        /// custom menu appears.
        /// </summary>
        private void CriarMenuCustom()
        {
            //CriarMenus
            try
            {
                StringBuilder strNamespaces = new StringBuilder();
                List<string> lstClasses = new List<string>();
                var assembly = Assembly.LoadFile($"{Environment.CurrentDirectory}\\Customizacao.exe");
                var type = assembly.GetType("Customizacao.Geral");
                Controle.MtdCustomizacao = type.GetMethod("AbrirForm");
                foreach (Type t in assembly.GetTypes())
                {
                    //verifica se é Form
                    if (t.BaseType != null && t.BaseType.FullName.ToUpper().Contains("FORM"))
                    {
                        lstClasses.Add($"{t.Namespace};{t.Name}");
                    }
                }

                //pega namespaces somente
                try
                {
                    // Builds "NS1;NS2;…;" from distinct namespaces in upper case. The trailing ';'
                    // yields an empty last element, which the loop below skips. A type without a
                    // namespace makes ToUpper throw, and this catch keeps the namespaces appended
                    // before it.
                    IEnumerable<string> result = assembly.GetTypes().Select(t => t.Namespace);

                    result.Distinct().ToList().ForEach(b => strNamespaces.Append(b.ToUpper() + ";"));
                }
                catch
                {
                }

                ButtonItem btn1 = new ButtonItem("btnCustomizacao", "Customizacao");
                string[] strVetor = strNamespaces.ToString().Split(';');
                for (int i = 0; i < strVetor.Length; i++)
                {
                    if (strVetor[i].Contains("PROPERTIES"))
                        continue;
                    if (!string.IsNullOrEmpty(strVetor[i]))
                    {
                        // Matches class entries by the namespace followed by ';'. For example,
                        // "CUSTOMIZACAO.RELATORIOS;" matches "Customizacao.Relatorios;FrmX" after
                        // upper-casing.
                        List<string> strName = lstClasses.FindAll(c => c.ToUpper().Contains($"{strVetor[i]};"));
                        if (strName.Count > 0)
                        {
                            // The submenu caption drops the "CUSTOMIZACAO." prefix, so
                            // "CUSTOMIZACAO.RELATORIOS" is shown as "RELATORIOS".
                            ButtonItem btn2 = new ButtonItem($"btnC{i}", $"{strVetor[i].Replace("CUSTOMIZACAO.", "")}");
                            for (int j = 0; j < strName.Count; j++)
                            {
                                ButtonItem btn3 = new ButtonItem($"btnC{i}D{j}", $"{strName[j].Substring(strName[j].IndexOf(';') + 1)}");
                                // "Namespace;Name" becomes the full type name "Namespace.Name",
                                // which ItemMenuClic_Click passes to Controle.AbrirForm. No
                                // permission key is assigned to these items.
                                btn3.AccessibleDescription = strName[j].Replace(";", ".").Trim();
                                btn3.Click += new System.EventHandler(ItemMenuClic_Click);
                                btn2.SubItems.Add(btn3);
                            }
                            btn1.SubItems.Add(btn2);

                        }
                    }
                }
                this.ribbonControlPrincipal.Items.Add(btn1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Changing the company applies it to all three store statics immediately and remembers it
        /// in Controle.ultLoja.
        /// </summary>
        private void cmbEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            Controle.LojaAtual = Convert.ToInt32(cmbEmpresa.SelectedValue);
            Controle.ultLoja = Controle.LojaAtual;
            EvveTia.Geral.NumeroLoja = Controle.LojaAtual;
            Balcao.Geral.Loja = Controle.LojaAtual;
        }

        /// <summary>
        /// Does what the combo change does, and also retitles an open Balcao.MDIPrincipal window
        /// with the chosen company's name.
        /// </summary>
        private void btnAtualizarLoja_Click(object sender, EventArgs e)
        {
            Controle.LojaAtual = Convert.ToInt32(cmbEmpresa.SelectedValue);
            Controle.ultLoja = Controle.LojaAtual;
            EvveTia.Geral.NumeroLoja = Controle.LojaAtual;
            Balcao.Geral.Loja = Controle.LojaAtual;
            if (Balcao.Geral.TelasAbertas.ContainsKey("Balcao.MDIPrincipal"))
            {
                Form forms = Balcao.Geral.TelasAbertas["Balcao.MDIPrincipal"];
                forms.Text = $"Soldaren Sistemas - Módulo Loja - {EmpresaNf.GetFindEmpresa(EvveTia.Geral.NumeroLoja).RazaoSocial}";
            }
        }

        /// <summary>
        /// The permission key comes from the button. If the key is refused, nothing opens.
        /// </summary>
        private void btnCriacaoRelAvancado_Click(object sender, EventArgs e)
        {
            string chave = ((ButtonItem)sender).AccessibleDefaultActionDescription;
            string Retorno = "";
            if (!ConfigPermADM.Validar(chave, Controle.DepartAtual, ref Retorno))
            {
                return;
            }

            var frm = new frmRptViewDesigner();

            frm.MdiParent = this;
            frm.Show();

        }

        private void btnConsultaRelatorios_Click(object sender, EventArgs e)
        {
            string chave = ((ButtonItem)sender).AccessibleDefaultActionDescription;
            string Retorno = "";
            if (!ConfigPermADM.Validar(chave, Controle.DepartAtual, ref Retorno))
            {
                return;
            }
            var frm = new frmViewReport();
            frm.MdiParent = this;
            frm.Show();

        }

        private void btnCriacaoRelFacio_Click(object sender, EventArgs e)
        {
            string chave = ((ButtonItem)sender).AccessibleDefaultActionDescription;
            string Retorno = "";
            if (!ConfigPermADM.Validar(chave, Controle.DepartAtual, ref Retorno))
            {
                return;
            }
            var frm = new FrmReportFacil();
            frm.MdiParent = this;
            // This AbrirForm overload receives the instance already created. Its return value is
            // not used, and Show is called here.
            Controle.AbrirForm(frm);

            frm.Show();
        }

        private void ribbonControlPrincipal_Click(object sender, EventArgs e)
        {

        }


        private void btnConsultaNFEntrada_Click(object sender, EventArgs e)
        {
            string chave = ((ButtonItem)sender).AccessibleDefaultActionDescription;
            string Retorno = "";
            if (!ConfigPermADM.Validar(chave, Controle.DepartAtual, ref Retorno))
            {
                return;
            }

            Balcao.Notas.frmPesquisaNFEntrada frm = new Balcao.Notas.frmPesquisaNFEntrada();
            frm.MdiParent = this;
            frm.Show();
        }


        private void btnImportarCat52_Click(object sender, EventArgs e)
        {
            string chave = ((ButtonItem)sender).AccessibleDefaultActionDescription;
            string Retorno = "";
            if (!ConfigPermADM.Validar(chave, Controle.DepartAtual, ref Retorno))
            {
                return;
            }

            var frm = new frmImportarCat52();

            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The store step runs before the permission check. The opened form is cast to
        /// FrmFechamentoOperadorNovo and flagged Adm. No MdiParent is set, so it opens as a
        /// separate top-level window.
        /// </summary>
        private void btnFechaCaixa_Click(object sender, EventArgs e)
        {
            VerificaNecessidadeLoja(Convert.ToInt32("0" + ((ButtonItem)sender).AccessibleName));
            string form = ((ButtonItem)sender).AccessibleDescription;
            string chave = ((ButtonItem)sender).AccessibleDefaultActionDescription;
            string Retorno = "";
            if (!ConfigPermADM.Validar(chave, Controle.DepartAtual, ref Retorno))
            {
                return;
            }


            Form tela = Controle.AbrirForm(form);
            if (tela != null)
            {
                ((Balcao.Restrito.FrmFechamentoOperadorNovo)tela).Adm = true;
                tela.Show();
            }

        }

        private void btnABCFARMA_Click(object sender, EventArgs e)
        {
            string chave = ((ButtonItem)sender).AccessibleDefaultActionDescription;
            string Retorno = "";
            if (!ConfigPermADM.Validar(chave, Controle.DepartAtual, ref Retorno))
            {
                return;
            }

            var frm = new frmImportarABCFARMA();

            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Opens the version notes page in a maximized modal web viewer. The startup balloon points
        /// users to this label.
        /// </summary>
        private void lblVersao_Click(object sender, EventArgs e)
        {
            frmVizWeb fv = new frmVizWeb();
            fv.Url = "http://www.software-vendor.example/Portal/Client/WebExibArq.aspx?NomeTela=VERSAOADM";
            fv.WindowState = FormWindowState.Maximized;
            fv.ShowDialog();
        }

        /// <summary>
        /// AccessibleName "Login"/"Logout" on the button is the login state. Logging in first
        /// disables the ribbon. Level "T" goes through FrmLogin, and only type "A" enables the
        /// ribbon. Any other level uses ConfigPermissao.Validar. Logging out disables the ribbon
        /// and clears the label, but Controle.LoginAtual and DepartAtual keep their values.
        /// </summary>
        private void tolImgLogin_Click(object sender, EventArgs e)
        {
            if (tolImgLogin.AccessibleName == "Login")
            {
                ribbonControlPrincipal.Enabled = false;

                if (ConfigPermissao.BuscarNivel("ADMINISTRATIVO", "ENTRAR") == "T")
                {
                    FrmLogin frm = new FrmLogin();
                    frm.ShowDialog();
                    if (frm.Valido)
                    {
                        if (frm.Tipo == "A")
                        {
                            ribbonControlPrincipal.Enabled = true;
                            tolImgLogin.Image = Properties.Resources.LogoutVST1;
                            tolImgLogin.AccessibleName = "Logout";
                            Controle.LoginAtual = frm.Login.ToUpper();
                            Controle.DepartAtual = frm.Departamento;
                            tolLogin.Text = Controle.LoginAtual;
                            if (!string.IsNullOrEmpty(tolLogin.Text))
                            {
                                tolImgLogin.Image = Properties.Resources.LogoutVST1;
                                tolImgLogin.AccessibleName = "Logout";
                            }
                        }
                    }
                }
                else
                {
                    string Retorno = "";
                    if (ConfigPermissao.Validar("ADMINISTRATIVO", "ENTRAR", ref Retorno))
                    {
                        ribbonControlPrincipal.Enabled = true;
                        Controle.LoginAtual = Retorno.ToUpper();
                        Controle.DepartAtual = Convert.ToString(DAL.ExecuteScalar(CommandSql.Select("Select Departamento from Usuario where login ='" + Retorno.Replace("'", "''") + "'")));
                        tolLogin.Text = Controle.LoginAtual;
                        if (!string.IsNullOrEmpty(tolLogin.Text))
                        {
                            tolImgLogin.Image = Properties.Resources.LogoutVST1;
                            tolImgLogin.AccessibleName = "Logout";
                        }
                    }
                }

            }
            else
            {
                ribbonControlPrincipal.Enabled = false;
                tolImgLogin.Image = Properties.Resources._24X24LoginVST;
                tolImgLogin.AccessibleName = "Login";
                tolLogin.Text = "";
            }
        }


        /// <summary>
        /// Runs every 300000 ms and once from Load. When an update exists and the user does not
        /// choose the second button (No), it downloads the base64 payload, writes it as
        /// AtualizacaoMod8.exe, records the new version, then launches it. All exceptions are
        /// swallowed, so a failed check simply waits for the next tick.
        /// </summary>
        private void TmVerAtu_Tick(object sender, EventArgs e)
        {
            try
            {
                if (DAL.Replic.VerificaAtualizacao(8, Controle.VersaoAtual))
                {
                    if (EvveTia.Geral.Message.Show("Foi localizada uma atualização, o sistema tem de ser reiniciado para aplicar a mesma. Deseja atualizar agora?", TipoMensagem.Pergunta, Mensagem.BotaoSimNao) == Convert.ToByte(ButoesMensagem.Botao2))
                    {
                        return;
                    }
                    int VersaoAtu = 0;
                    string b64 = DAL.Replic.BaixaAtualizacao(8, ref VersaoAtu);
                    if (File.Exists($@"C:\SOLDAREN\AtualizacaoMod8.exe")) File.Delete($@"C:\SOLDAREN\AtualizacaoMod8.exe");
                    File.WriteAllBytes($@"C:\SOLDAREN\AtualizacaoMod8.exe", Convert.FromBase64String(b64));
                    // The new version number is saved before the installer starts.
                    PaginaWeb.AlterarChave("VersaoAtual", VersaoAtu.ToString());
                    // The old Atualizador.exe is deleted first, so its presence one second after
                    // launch means the downloaded program produced it.
                    if (File.Exists(@"C:\TEMPDET\Atualizador.exe"))
                    {
                        File.Delete(@"C:\TEMPDET\Atualizador.exe");
                    }
                    Process.Start(@"C:\SOLDAREN\AtualizacaoMod8.exe");
                    Thread.Sleep(1000);
                    // If Atualizador.exe has not appeared, the downloaded file is extracted with
                    // winrar into C:\TEMPDET. WaitForExit makes sure extraction finishes before
                    // Atualizador.exe is started.
                    if (!File.Exists(@"C:\TEMPDET\Atualizador.exe"))
                    {
                        Process p = new Process();
                        p = Process.Start("cmd.exe", " /c c:\\TEMPDET\\winrar.exe x -y C:\\SOLDAREN\\AtualizacaoMod8.exe C:\\TEMPDET");
                        p.WaitForExit();
                        Process.Start(@"C:\TEMPDET\Atualizador.exe");
                    }

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens FrmSQL modally. It is reached through the Shift+Alt+S shortcut on btnsql and on
        /// toolStripMenuItem2.
        /// </summary>
        private void btnsql_Click(object sender, EventArgs e)
        {
            FrmSQL fsql = new FrmSQL();
            fsql.ShowDialog();
        }

        private void btnConsConv_Click(object sender, EventArgs e)
        {
            string chave = ((ButtonItem)sender).AccessibleDefaultActionDescription;
            string Retorno = "";
            if (!ConfigPermADM.Validar(chave, Controle.DepartAtual, ref Retorno))
            {
                return;
            }

            var frm = new Soldaren.Convenio.FrmConfCompras();

            frm.MdiParent = this;
            Controle.AbrirForm(frm);
            frm.Show();
        }

        private void tabVenda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// AccessibleDescription must hold a number for RetornaTela. Non-numeric text throws
        /// FormatException.
        /// </summary>
        void btnOpenForm_Click(object sender, EventArgs e)
        {
            AbrirTela(Convert.ToInt32(((ButtonItem)sender).AccessibleDescription));
        }

        private void btnGerarCCe_Click(object sender, EventArgs e)
        {
            Balcao.Notas.frmCCe frm = new Balcao.Notas.frmCCe();

            frm.MdiParent = this;
            frm.Show();
        }

        private void btnConsultarCCe_Click(object sender, EventArgs e)
        {
            Balcao.Notas.frmCCePesquisa frm = new Balcao.Notas.frmCCePesquisa();

            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Maps a button code to a form type name for AbrirTela. Codes 15, 16, 17, 18, 20, 21, 22
        /// and 27 open their window or web page here and return null, so AbrirTela does nothing
        /// further. Codes outside 0–27 also return null. Example: 11 returns
        /// "Balcao.FrmAjustesEstoque".
        /// </summary>
        private string RetornaTela(int Codigo)
        {
            switch (Codigo)
            {
                case 0:
                    return "Balcao.FrmPreVenda";
                case 1:
                    return "Balcao.frmListaPrecos";
                case 2:
                    return "Balcao.frmListaAbcFarma";
                case 3:
                    return "Balcao.frmListaBulario";
                case 4:
                    return "Balcao.FrmInfoVendedores";
                case 5:
                    return "Balcao.FrmTransferencia";
                case 6:
                    return "Balcao.FrmSolCompra";
                case 7:
                    return "Balcao.FrmCadPessoa";
                case 8:
                    return "Balcao.frmPaginaSerasa";
                case 9:
                    return "Balcao.Notas.frmPedidoEntradaNF";
                case 10:
                    return "Balcao.frmNFDevCliente";
                case 11:
                    return "Balcao.FrmAjustesEstoque";
                case 12:
                    return "Balcao.Restrito.FrmBalanco";
                case 13:
                    return "Balcao.Restrito.FrmFechamentoOperadorNovo";
                case 14:
                    return "Balcao.Restrito.FrmInvSNGPC";
                case 15:
                    // The SNGPC service address is upper-cased and its ".../WS/WSSNGPC.ASMX"
                    // ending is replaced by ".../DEFAULT.ASPX", then opened with the default
                    // handler.
                    ProcessStartInfo psi = new ProcessStartInfo(Controle.WsSn.Url.ToUpper().Replace(@"/WS/WSSNGPC.ASMX", @"/DEFAULT.ASPX"));
                    Process.Start(psi);
                    break;
                case 16:
                    Balcao.Restrito.FrmUsuarios usr = new Balcao.Restrito.FrmUsuarios();
                    usr.ShowDialog();
                    break;
                case 17:
                    Balcao.SNGPC.FrmAjusteLote lAju = new Balcao.SNGPC.FrmAjusteLote();
                    lAju.ShowDialog();
                    break;
                case 18:
                    // This code has its own permission check. A refusal returns null and opens
                    // nothing.
                    string ret = "";
                    if (!ConfigPermissao.Validar("RELATORIOBALCAO", "ENTRAR", ref ret))
                    {
                        return null;
                    }

                    frmViewReport frmRelatorios = new frmViewReport(true);
                    frmRelatorios.MdiParent = this;
                    frmRelatorios.Show();
                    break;
                case 19:
                    return "Balcao.Restrito.FrmOrganizaEstoque";
                case 20:
                    Balcao.Notas.frmProdCorrelCodBarra frmCorrelCodBarra = new Balcao.Notas.frmProdCorrelCodBarra();
                    frmCorrelCodBarra.MdiParent = this;
                    frmCorrelCodBarra.Show();
                    break;
                case 21:
                    // Swaps the "SNGPC/WS/WSSNGPC.ASMX" ending for "CONVENIO/DEFAULT.ASPX", which
                    // opens a sibling site under the same base address.
                    ProcessStartInfo psi2 = new ProcessStartInfo(Controle.WsSn.Url.ToUpper().Replace(@"SNGPC/WS/WSSNGPC.ASMX", @"CONVENIO/DEFAULT.ASPX"));
                    Process.Start(psi2);
                    break;
                case 22:
                    // The result of AbrirForm is used directly, without a null check as in
                    // AbrirTela.
                    Form frmEntregas = Controle.AbrirForm(new SelroVia._FormsCaixa.FrmEntregas());
                    frmEntregas.MdiParent = this;
                    frmEntregas.Show();
                    break;
                case 23:
                    return "Balcao.SNGPC.FrmDiverEstAnvisa";
                case 24:
                    return "Balcao.SNGPC.FrmInfExtrasSNGPC";
                case 25:
                    return "Balcao.Notas.frmNFe";
                case 26:
                    return "Balcao.FrmProxVenc";
                case 27:
                    // Shown without an MDI parent, as its own window.
                    Balcao.PBMS.FrmScannerReceita FSR = new Balcao.PBMS.FrmScannerReceita();
                    FSR.Show();
                    break;
            }
            return null;
        }

        /// <summary>
        /// Application.DoEvents processes pending UI messages before the form is created. A
        /// non-null result becomes an MDI child of this window.
        /// </summary>
        void AbrirTela(int Codigo)
        {
            Application.DoEvents();
            var tela = Controle.AbrirForm(RetornaTela(Codigo));
            if (tela != null)
            {
                tela.MdiParent = this;
                tela.Show();
            }
        }

        private void btnConfigNFe_Click(object sender, EventArgs e)
        {
            Balcao.Notas.frmNFeConfig frm = new Balcao.Notas.frmNFeConfig();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// On Enter, finds the shortcut named "lblVal" + typed text and raises its ribbon item's
        /// Click, then hides the panel. Names are not padded, so "7" matches shortcut 7 but "07"
        /// matches nothing. The template btnModelo never matches because of its name.
        /// </summary>
        private void txtOpAta_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                foreach (var item in pnAtalhos.Controls)
                {
                    if (item is ButtonX)
                    {
                        if ((((Control)item).Name == "lblVal" + txtOpAta.Text))
                        {
                            ((ButtonItem)((Control)item).Tag).RaiseClick();
                            pnAtalhos.Visible = false;
                            
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the panel, centres it horizontally and sizes it to the form. For example, a 1280
        /// px wide form with the 912 px panel gives Left 184. Focus moves to the number box so a
        /// number can be typed at once.
        /// </summary>
        private void tolStMenu_Click(object sender, EventArgs e)
        {
            this.pnAtalhos.Visible = !this.pnAtalhos.Visible;
             
            pnAtalhos.Left = (this.Width - pnAtalhos.Width) / 2;
            pnAtalhos.Height = this.Height - 130;
            pnAtalhos.Top = 100;
            txtOpAta.Focus();
        }

        /// <summary>
        /// Attached to every generated shortcut. It forwards the click to the ribbon item stored in
        /// Tag, so the item's own permission and store logic run.
        /// </summary>
        private void btnModelo_Click(object sender, EventArgs e)
        {
            ((ButtonItem)((ButtonX)sender).Tag).RaiseClick();
            pnAtalhos.Visible = false;
        }

        /// <summary>
        /// Target of the Ctrl+A shortcuts on buttonItem6 and toolStripMenuItem1. It toggles the
        /// shortcut panel as the status-bar button does.
        /// </summary>
        private void btnModelo_Click_1(object sender, EventArgs e)
        {
            tolStMenu_Click(tolStMenu, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The Accessible* values set here are the routing data the click
        /// handlers read: a type name or numeric code, a permission key and the store flag.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMdiFacil));
            this.ribbonControlPrincipal = new DevComponents.DotNetBar.RibbonControl();
            this.ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar2 = new DevComponents.DotNetBar.RibbonBar();
            this.btnBeneficios = new DevComponents.DotNetBar.ButtonItem();
            this.btnCentroCusto = new DevComponents.DotNetBar.ButtonItem();
            this.btnCadastroContador = new DevComponents.DotNetBar.ButtonItem();
            this.btnEmailEmpresa = new DevComponents.DotNetBar.ButtonItem();
            this.btnCadastroEmpresa = new DevComponents.DotNetBar.ButtonItem();
            this.btnPermissoesUsuario = new DevComponents.DotNetBar.ButtonItem();
            this.btnPessoa = new DevComponents.DotNetBar.ButtonItem();
            this.btnProdutos = new DevComponents.DotNetBar.ButtonItem();
            this.btnProdAltGlobarl = new DevComponents.DotNetBar.ButtonItem();
            this.btnProdAltPrecos = new DevComponents.DotNetBar.ButtonItem();
            this.btnAltPrecosMargens = new DevComponents.DotNetBar.ButtonItem();
            this.btnAltPrecosNota = new DevComponents.DotNetBar.ButtonItem();
            this.btnProdFabricante = new DevComponents.DotNetBar.ButtonItem();
            this.btnProdGrupo = new DevComponents.DotNetBar.ButtonItem();
            this.btnProdGrupoPrecos = new DevComponents.DotNetBar.ButtonItem();
            this.btnProdLinha = new DevComponents.DotNetBar.ButtonItem();
            this.btnProdPrecificacao = new DevComponents.DotNetBar.ButtonItem();
            this.btnProdPrincAtivo = new DevComponents.DotNetBar.ButtonItem();
            this.btnProduto = new DevComponents.DotNetBar.ButtonItem();
            this.btnProdTipo = new DevComponents.DotNetBar.ButtonItem();
            this.btnCadastroUsuarios = new DevComponents.DotNetBar.ButtonItem();
            this.btnCadastroVendedor = new DevComponents.DotNetBar.ButtonItem();
            this.btnVendGrupoMetas = new DevComponents.DotNetBar.ButtonItem();
            this.btnVendGrupoVendas = new DevComponents.DotNetBar.ButtonItem();
            this.btnVendedor = new DevComponents.DotNetBar.ButtonItem();
            this.btnCadBairro = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel4 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar18 = new DevComponents.DotNetBar.RibbonBar();
            this.btnCriacaoRelAvancado = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultaRelatorios = new DevComponents.DotNetBar.ButtonItem();
            this.btnLogReplicacao = new DevComponents.DotNetBar.ButtonItem();
            this.btnCriacaoRelFacio = new DevComponents.DotNetBar.ButtonItem();
            this.btnSpedFiscal = new DevComponents.DotNetBar.ButtonItem();
            this.btnSpedContrib = new DevComponents.DotNetBar.ButtonItem();
            this.btnImportarCat52 = new DevComponents.DotNetBar.ButtonItem();
            this.btnABCFARMA = new DevComponents.DotNetBar.ButtonItem();
            this.btnsql = new DevComponents.DotNetBar.ButtonItem();
            this.btnGerarXmlNFEntrada = new DevComponents.DotNetBar.ButtonItem();
            this.btnConfigNFe = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel7 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar5 = new DevComponents.DotNetBar.RibbonBar();
            this.BtnTransfer = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.btnScFpop = new DevComponents.DotNetBar.ButtonItem();
            this.btnEmissaoNFeNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnOperacaoNFe = new DevComponents.DotNetBar.ButtonItem();
            this.btnGerarCCe = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultarCCe = new DevComponents.DotNetBar.ButtonItem();
            this.BtnEntrega = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar3 = new DevComponents.DotNetBar.RibbonBar();
            this.btnPrevenda = new DevComponents.DotNetBar.ButtonItem();
            this.btnLista = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnBulario = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel3 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar6 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.btnAjustLote = new DevComponents.DotNetBar.ButtonItem();
            this.btnDiverAnvisa = new DevComponents.DotNetBar.ButtonItem();
            this.btnInfoExtras = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel5 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar7 = new DevComponents.DotNetBar.RibbonBar();
            this.btnCreditosIcms = new DevComponents.DotNetBar.ButtonItem();
            this.btnContasAReceber = new DevComponents.DotNetBar.ButtonItem();
            this.btnFluxoCaixa = new DevComponents.DotNetBar.ButtonItem();
            this.btnInfoVendas = new DevComponents.DotNetBar.ButtonItem();
            this.btnFechaCaixa = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel6 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar4 = new DevComponents.DotNetBar.RibbonBar();
            this.btnVerificarExc = new DevComponents.DotNetBar.ButtonItem();
            this.btnExcPeriodo = new DevComponents.DotNetBar.ButtonItem();
            this.btnAltMovProd = new DevComponents.DotNetBar.ButtonItem();
            this.TolEstMes = new DevComponents.DotNetBar.ButtonItem();
            this.btnAjuste = new DevComponents.DotNetBar.ButtonItem();
            this.btnProdCorrelCodBarra = new DevComponents.DotNetBar.ButtonItem();
            this.btnBalanco = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.btnConferirNF = new DevComponents.DotNetBar.ButtonItem();
            this.TolEntrada = new DevComponents.DotNetBar.ButtonItem();
            this.btnEntradaNfManual = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar9 = new DevComponents.DotNetBar.RibbonBar();
            this.btnSugestaoCompra = new DevComponents.DotNetBar.ButtonItem();
            this.btnEmitirPedido = new DevComponents.DotNetBar.ButtonItem();
            this.btnPedGravados = new DevComponents.DotNetBar.ButtonItem();
            this.tabCadastro = new DevComponents.DotNetBar.RibbonTabItem();
            this.tabCompras = new DevComponents.DotNetBar.RibbonTabItem();
            this.tabEstoque = new DevComponents.DotNetBar.RibbonTabItem();
            this.tabVenda = new DevComponents.DotNetBar.RibbonTabItem();
            this.tabFinanceiro = new DevComponents.DotNetBar.RibbonTabItem();
            this.tabAdministracao = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem1 = new DevComponents.DotNetBar.RibbonTabItem();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.contextGeral = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.excellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enviarEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.criarFormulaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filtroProdutoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbEmpresa = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.TmVerAtu = new System.Windows.Forms.Timer(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tolImgLogin = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tolLogin = new System.Windows.Forms.ToolStripLabel();
            this.btnAtualizarLoja = new DevComponents.DotNetBar.ButtonX();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.lblVersao = new System.Windows.Forms.ToolStripLabel();
            this.tolStMenu = new System.Windows.Forms.ToolStripButton();
            this.balloonTip = new DevComponents.DotNetBar.BalloonTip();
            this.pnAtalhos = new System.Windows.Forms.Panel();
            this.btnModelo = new DevComponents.DotNetBar.ButtonX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txtOpAta = new System.Windows.Forms.TextBox();
            this.lblModelo = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ribbonControlPrincipal.SuspendLayout();
            this.ribbonPanel1.SuspendLayout();
            this.ribbonPanel4.SuspendLayout();
            this.ribbonPanel7.SuspendLayout();
            this.ribbonPanel3.SuspendLayout();
            this.ribbonPanel5.SuspendLayout();
            this.ribbonPanel6.SuspendLayout();
            this.ribbonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            this.contextGeral.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.pnAtalhos.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();

            this.ribbonControlPrincipal.AllowDrop = true;
            this.ribbonControlPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ribbonControlPrincipal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonControlPrincipal.CanCustomize = false;
            this.ribbonControlPrincipal.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonControlPrincipal.CaptionVisible = true;
            this.ribbonControlPrincipal.Controls.Add(this.ribbonPanel1);
            this.ribbonControlPrincipal.Controls.Add(this.ribbonPanel4);
            this.ribbonControlPrincipal.Controls.Add(this.ribbonPanel7);
            this.ribbonControlPrincipal.Controls.Add(this.ribbonPanel3);
            this.ribbonControlPrincipal.Controls.Add(this.ribbonPanel5);
            this.ribbonControlPrincipal.Controls.Add(this.ribbonPanel6);
            this.ribbonControlPrincipal.Controls.Add(this.ribbonPanel2);
            this.ribbonControlPrincipal.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControlPrincipal.EnableQatPlacement = false;
            this.ribbonControlPrincipal.Expanded = false;
            this.ribbonControlPrincipal.FadeEffect = false;
            this.ribbonControlPrincipal.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabCadastro,
            this.tabCompras,
            this.tabEstoque,
            this.tabVenda,
            this.tabFinanceiro,
            this.tabAdministracao,
            this.ribbonTabItem1});
            this.ribbonControlPrincipal.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.ribbonControlPrincipal.Location = new System.Drawing.Point(5, 1);
            this.ribbonControlPrincipal.MdiSystemItemVisible = false;
            this.ribbonControlPrincipal.Name = "ribbonControlPrincipal";
            this.ribbonControlPrincipal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ribbonControlPrincipal.Size = new System.Drawing.Size(1015, 149);
            this.ribbonControlPrincipal.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonControlPrincipal.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.ribbonControlPrincipal.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.ribbonControlPrincipal.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.ribbonControlPrincipal.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.ribbonControlPrincipal.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.ribbonControlPrincipal.SystemText.QatDialogAddButton = "&Add >>";
            this.ribbonControlPrincipal.SystemText.QatDialogCancelButton = "Cancel";
            this.ribbonControlPrincipal.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.ribbonControlPrincipal.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.ribbonControlPrincipal.SystemText.QatDialogOkButton = "OK";
            this.ribbonControlPrincipal.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControlPrincipal.SystemText.QatDialogRemoveButton = "&Remove";
            this.ribbonControlPrincipal.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.ribbonControlPrincipal.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControlPrincipal.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.ribbonControlPrincipal.TabGroupHeight = 14;
            this.ribbonControlPrincipal.TabIndex = 65;
            this.ribbonControlPrincipal.Text = "ribbonControl1";
            this.ribbonControlPrincipal.UseCustomizeDialog = false;
            this.ribbonControlPrincipal.Click += new System.EventHandler(this.ribbonControlPrincipal_Click);

            this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel1.Controls.Add(this.ribbonBar2);
            this.ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel1.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel1.Size = new System.Drawing.Size(1015, 91);
            this.ribbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.TabIndex = 3;

            this.ribbonBar2.AutoOverflowEnabled = false;
            this.ribbonBar2.AutoSizeItems = false;
            this.ribbonBar2.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.ContainerControlProcessDialogKey = true;
            this.ribbonBar2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ribbonBar2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnBeneficios,
            this.btnCentroCusto,
            this.btnCadastroContador,
            this.btnEmailEmpresa,
            this.btnCadastroEmpresa,
            this.btnPermissoesUsuario,
            this.btnPessoa,
            this.btnProdutos,
            this.btnCadastroUsuarios,
            this.btnCadastroVendedor,
            this.btnCadBairro,
            this.buttonItem6});
            this.ribbonBar2.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar2.Name = "ribbonBar2";
            this.ribbonBar2.Size = new System.Drawing.Size(670, 88);
            this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar2.TabIndex = 0;
            this.ribbonBar2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.TitleVisible = false;
            this.ribbonBar2.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;

            this.btnBeneficios.AccessibleDefaultActionDescription = "CADBeneficio";
            this.btnBeneficios.AccessibleDescription = "Soldaren.FrmCadBeneficio";
            this.btnBeneficios.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBeneficios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBeneficios.Image = ((System.Drawing.Image)(resources.GetObject("btnBeneficios.Image")));
            this.btnBeneficios.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnBeneficios.Name = "btnBeneficios";
            this.btnBeneficios.SubItemsExpandWidth = 14;
            this.btnBeneficios.Text = "Benefícios";
            this.btnBeneficios.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnCentroCusto.AccessibleDefaultActionDescription = "CADCentroCusto";
            this.btnCentroCusto.AccessibleDescription = "Soldaren.Financeiro.frmCadCentroCusto";
            this.btnCentroCusto.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCentroCusto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCentroCusto.Image = ((System.Drawing.Image)(resources.GetObject("btnCentroCusto.Image")));
            this.btnCentroCusto.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnCentroCusto.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCentroCusto.Name = "btnCentroCusto";
            this.btnCentroCusto.SubItemsExpandWidth = 14;
            this.btnCentroCusto.Text = "Centro Custo";
            this.btnCentroCusto.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnCadastroContador.AccessibleDefaultActionDescription = "CADContador";
            this.btnCadastroContador.AccessibleDescription = "Soldaren.frmContabilContador";
            this.btnCadastroContador.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCadastroContador.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCadastroContador.Image = ((System.Drawing.Image)(resources.GetObject("btnCadastroContador.Image")));
            this.btnCadastroContador.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnCadastroContador.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCadastroContador.Name = "btnCadastroContador";
            this.btnCadastroContador.SubItemsExpandWidth = 14;
            this.btnCadastroContador.Text = "Contador";
            this.btnCadastroContador.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnEmailEmpresa.AccessibleDefaultActionDescription = "CADEmail";
            this.btnEmailEmpresa.AccessibleDescription = "Soldaren.frmCadEmail";
            this.btnEmailEmpresa.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEmailEmpresa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmailEmpresa.Image = ((System.Drawing.Image)(resources.GetObject("btnEmailEmpresa.Image")));
            this.btnEmailEmpresa.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnEmailEmpresa.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEmailEmpresa.Name = "btnEmailEmpresa";
            this.btnEmailEmpresa.SubItemsExpandWidth = 14;
            this.btnEmailEmpresa.Text = "Email";
            this.btnEmailEmpresa.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnCadastroEmpresa.AccessibleDefaultActionDescription = "CADEmpresa";
            this.btnCadastroEmpresa.AccessibleDescription = "Soldaren.frmEmpresa";
            this.btnCadastroEmpresa.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCadastroEmpresa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCadastroEmpresa.Image = ((System.Drawing.Image)(resources.GetObject("btnCadastroEmpresa.Image")));
            this.btnCadastroEmpresa.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnCadastroEmpresa.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCadastroEmpresa.Name = "btnCadastroEmpresa";
            this.btnCadastroEmpresa.SubItemsExpandWidth = 14;
            this.btnCadastroEmpresa.Text = "Empresa";
            this.btnCadastroEmpresa.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnPermissoesUsuario.AccessibleDefaultActionDescription = "CADPermissoes";
            this.btnPermissoesUsuario.AccessibleDescription = "Soldaren.FrmPermissoes";
            this.btnPermissoesUsuario.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPermissoesUsuario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPermissoesUsuario.Image = ((System.Drawing.Image)(resources.GetObject("btnPermissoesUsuario.Image")));
            this.btnPermissoesUsuario.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnPermissoesUsuario.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPermissoesUsuario.Name = "btnPermissoesUsuario";
            this.btnPermissoesUsuario.SubItemsExpandWidth = 14;
            this.btnPermissoesUsuario.Text = "Permissões";
            this.btnPermissoesUsuario.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnPessoa.AccessibleDefaultActionDescription = "CADPessoa";
            this.btnPessoa.AccessibleDescription = "Balcao.FrmCadPessoa";
            this.btnPessoa.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPessoa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPessoa.Image = ((System.Drawing.Image)(resources.GetObject("btnPessoa.Image")));
            this.btnPessoa.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnPessoa.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPessoa.Name = "btnPessoa";
            this.btnPessoa.SubItemsExpandWidth = 14;
            this.btnPessoa.Text = "Pessoa";
            this.btnPessoa.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnProdutos.AutoExpandOnClick = true;
            this.btnProdutos.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnProdutos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProdutos.Image = ((System.Drawing.Image)(resources.GetObject("btnProdutos.Image")));
            this.btnProdutos.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnProdutos.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnProdutos.Name = "btnProdutos";
            this.btnProdutos.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnProdAltGlobarl,
            this.btnProdAltPrecos,
            this.btnAltPrecosMargens,
            this.btnAltPrecosNota,
            this.btnProdFabricante,
            this.btnProdGrupo,
            this.btnProdGrupoPrecos,
            this.btnProdLinha,
            this.btnProdPrecificacao,
            this.btnProdPrincAtivo,
            this.btnProduto,
            this.btnProdTipo});
            this.btnProdutos.SubItemsExpandWidth = 14;
            this.btnProdutos.Text = "Produtos";

            this.btnProdAltGlobarl.AccessibleDefaultActionDescription = "AlteracaoGlobal";
            this.btnProdAltGlobarl.AccessibleDescription = "Soldaren.Produtos.frmProdAltGlobal";
            this.btnProdAltGlobarl.Image = ((System.Drawing.Image)(resources.GetObject("btnProdAltGlobarl.Image")));
            this.btnProdAltGlobarl.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnProdAltGlobarl.Name = "btnProdAltGlobarl";
            this.btnProdAltGlobarl.Text = "Alteração Global";
            this.btnProdAltGlobarl.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnProdAltPrecos.AccessibleDefaultActionDescription = "AlteracaoPrecos";
            this.btnProdAltPrecos.AccessibleDescription = "Soldaren.Produtos.frmProdAltPrecos";
            this.btnProdAltPrecos.Image = ((System.Drawing.Image)(resources.GetObject("btnProdAltPrecos.Image")));
            this.btnProdAltPrecos.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnProdAltPrecos.Name = "btnProdAltPrecos";
            this.btnProdAltPrecos.Text = "Alteração de Preços";
            this.btnProdAltPrecos.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnAltPrecosMargens.AccessibleDefaultActionDescription = "AlteracaoPrecMargem";
            this.btnAltPrecosMargens.AccessibleDescription = "Soldaren.Produtos.frmProdAltMargens";
            this.btnAltPrecosMargens.Image = ((System.Drawing.Image)(resources.GetObject("btnAltPrecosMargens.Image")));
            this.btnAltPrecosMargens.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnAltPrecosMargens.Name = "btnAltPrecosMargens";
            this.btnAltPrecosMargens.Text = "Alteração Preços Margens";
            this.btnAltPrecosMargens.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnAltPrecosNota.AccessibleDefaultActionDescription = "AlteracoesPrecoNota";
            this.btnAltPrecosNota.AccessibleDescription = "Soldaren.Produtos.frmProdAltPrecosGlobal";
            this.btnAltPrecosNota.Image = ((System.Drawing.Image)(resources.GetObject("btnAltPrecosNota.Image")));
            this.btnAltPrecosNota.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnAltPrecosNota.Name = "btnAltPrecosNota";
            this.btnAltPrecosNota.Text = "Alteração Preços Nota";
            this.btnAltPrecosNota.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnProdFabricante.AccessibleDefaultActionDescription = "CADFabricante";
            this.btnProdFabricante.AccessibleDescription = "Soldaren.Produtos.frmProdFabricante";
            this.btnProdFabricante.Image = ((System.Drawing.Image)(resources.GetObject("btnProdFabricante.Image")));
            this.btnProdFabricante.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnProdFabricante.Name = "btnProdFabricante";
            this.btnProdFabricante.Text = "Fabricante";
            this.btnProdFabricante.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnProdGrupo.AccessibleDefaultActionDescription = "CADGrupo";
            this.btnProdGrupo.AccessibleDescription = "Soldaren.Produtos.frmProdGrupo";
            this.btnProdGrupo.Image = ((System.Drawing.Image)(resources.GetObject("btnProdGrupo.Image")));
            this.btnProdGrupo.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnProdGrupo.Name = "btnProdGrupo";
            this.btnProdGrupo.Text = "Grupo";
            this.btnProdGrupo.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnProdGrupoPrecos.AccessibleDefaultActionDescription = "CADGrupoPreco";
            this.btnProdGrupoPrecos.AccessibleDescription = "Soldaren.Produtos.FrmProdGrupoPreco";
            this.btnProdGrupoPrecos.Image = ((System.Drawing.Image)(resources.GetObject("btnProdGrupoPrecos.Image")));
            this.btnProdGrupoPrecos.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnProdGrupoPrecos.Name = "btnProdGrupoPrecos";
            this.btnProdGrupoPrecos.Text = "Grupo Preços";
            this.btnProdGrupoPrecos.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnProdLinha.AccessibleDefaultActionDescription = "CADLinha";
            this.btnProdLinha.AccessibleDescription = "Soldaren.Produtos.frmProdLinha";
            this.btnProdLinha.Image = Properties.Resources.LoteProd;
            this.btnProdLinha.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnProdLinha.Name = "btnProdLinha";
            this.btnProdLinha.Text = "Linha";
            this.btnProdLinha.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnProdPrecificacao.AccessibleDefaultActionDescription = "CADPrecificacao";
            this.btnProdPrecificacao.AccessibleDescription = "Soldaren.Produtos.frmProdPrecificacao";
            this.btnProdPrecificacao.Image = Properties.Resources.Total;
            this.btnProdPrecificacao.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnProdPrecificacao.Name = "btnProdPrecificacao";
            this.btnProdPrecificacao.Text = "Precificação";
            this.btnProdPrecificacao.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnProdPrincAtivo.AccessibleDefaultActionDescription = "CADPrincAtivo";
            this.btnProdPrincAtivo.AccessibleDescription = "Soldaren.Produtos.frmProdPrincAtivo";
            this.btnProdPrincAtivo.Image = Properties.Resources.principio;
            this.btnProdPrincAtivo.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnProdPrincAtivo.Name = "btnProdPrincAtivo";
            this.btnProdPrincAtivo.Text = "Princípio Ativo";
            this.btnProdPrincAtivo.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnProduto.AccessibleDefaultActionDescription = "CADProduto";
            this.btnProduto.AccessibleDescription = "Soldaren.Produtos.frmProduto";
            this.btnProduto.Image = Properties.Resources.med1;
            this.btnProduto.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnProduto.Name = "btnProduto";
            this.btnProduto.Text = "Produto";
            this.btnProduto.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnProdTipo.AccessibleDefaultActionDescription = "CADTipo";
            this.btnProdTipo.AccessibleDescription = "Soldaren.Produtos.frmProdTipo";
            this.btnProdTipo.Image = Properties.Resources.Med5;
            this.btnProdTipo.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnProdTipo.Name = "btnProdTipo";
            this.btnProdTipo.Text = "Tipo";
            this.btnProdTipo.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnCadastroUsuarios.AccessibleDefaultActionDescription = "CADUsuario";
            this.btnCadastroUsuarios.AccessibleDescription = "Soldaren.frmUsuario";
            this.btnCadastroUsuarios.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCadastroUsuarios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCadastroUsuarios.Image = ((System.Drawing.Image)(resources.GetObject("btnCadastroUsuarios.Image")));
            this.btnCadastroUsuarios.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnCadastroUsuarios.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCadastroUsuarios.Name = "btnCadastroUsuarios";
            this.btnCadastroUsuarios.SubItemsExpandWidth = 14;
            this.btnCadastroUsuarios.Text = "Usuário";
            this.btnCadastroUsuarios.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnCadastroVendedor.AutoCollapseOnClick = false;
            this.btnCadastroVendedor.AutoExpandOnClick = true;
            this.btnCadastroVendedor.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCadastroVendedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCadastroVendedor.Image = ((System.Drawing.Image)(resources.GetObject("btnCadastroVendedor.Image")));
            this.btnCadastroVendedor.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnCadastroVendedor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCadastroVendedor.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnCadastroVendedor.Name = "btnCadastroVendedor";
            this.btnCadastroVendedor.SplitButton = true;
            this.btnCadastroVendedor.Stretch = true;
            this.btnCadastroVendedor.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnVendGrupoMetas,
            this.btnVendGrupoVendas,
            this.btnVendedor});
            this.btnCadastroVendedor.SubItemsExpandWidth = 10;
            this.btnCadastroVendedor.Text = "Vendedores";

            this.btnVendGrupoMetas.AccessibleDefaultActionDescription = "CADGrupoMeta";
            this.btnVendGrupoMetas.AccessibleDescription = "Soldaren.FrmGrupoMeta";
            this.btnVendGrupoMetas.Image = ((System.Drawing.Image)(resources.GetObject("btnVendGrupoMetas.Image")));
            this.btnVendGrupoMetas.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnVendGrupoMetas.Name = "btnVendGrupoMetas";
            this.btnVendGrupoMetas.Text = "Grupo Metas";
            this.btnVendGrupoMetas.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnVendGrupoVendas.AccessibleDefaultActionDescription = "CADGrupoVenda";
            this.btnVendGrupoVendas.AccessibleDescription = "Soldaren.FrmGrupoVenda";
            this.btnVendGrupoVendas.Image = ((System.Drawing.Image)(resources.GetObject("btnVendGrupoVendas.Image")));
            this.btnVendGrupoVendas.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnVendGrupoVendas.Name = "btnVendGrupoVendas";
            this.btnVendGrupoVendas.Text = "Grupo Vendas";
            this.btnVendGrupoVendas.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnVendedor.AccessibleDefaultActionDescription = "CADVendedor";
            this.btnVendedor.AccessibleDescription = "Soldaren.frmVendedor";
            this.btnVendedor.Image = ((System.Drawing.Image)(resources.GetObject("btnVendedor.Image")));
            this.btnVendedor.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnVendedor.Name = "btnVendedor";
            this.btnVendedor.Text = "Vendedor";
            this.btnVendedor.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnCadBairro.AccessibleDefaultActionDescription = "CADBairros";
            this.btnCadBairro.AccessibleDescription = "Soldaren.frmCadBairro";
            this.btnCadBairro.Image = Properties.Resources.Bairro;
            this.btnCadBairro.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCadBairro.Name = "btnCadBairro";
            this.btnCadBairro.SubItemsExpandWidth = 14;
            this.btnCadBairro.Text = "Bairros";
            this.btnCadBairro.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.buttonItem6.SubItemsExpandWidth = 14;
            this.buttonItem6.Click += new System.EventHandler(this.btnModelo_Click_1);

            this.ribbonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel4.Controls.Add(this.ribbonBar18);
            this.ribbonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel4.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel4.Name = "ribbonPanel4";
            this.ribbonPanel4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel4.Size = new System.Drawing.Size(1015, 91);
            this.ribbonPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.TabIndex = 9;
            this.ribbonPanel4.Visible = false;

            this.ribbonBar18.AutoOverflowEnabled = true;
            this.ribbonBar18.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar18.ContainerControlProcessDialogKey = true;
            this.ribbonBar18.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar18.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCriacaoRelAvancado,
            this.btnConsultaRelatorios,
            this.btnLogReplicacao,
            this.btnCriacaoRelFacio,
            this.btnSpedFiscal,
            this.btnSpedContrib,
            this.btnImportarCat52,
            this.btnABCFARMA,
            this.btnsql,
            this.btnGerarXmlNFEntrada,
            this.btnConfigNFe});
            this.ribbonBar18.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar18.Name = "ribbonBar18";
            this.ribbonBar18.Size = new System.Drawing.Size(864, 88);
            this.ribbonBar18.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar18.TabIndex = 4;
            this.ribbonBar18.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar18.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar18.TitleVisible = false;
            this.ribbonBar18.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;

            this.btnCriacaoRelAvancado.AccessibleDefaultActionDescription = "CriarRelatorio";
            this.btnCriacaoRelAvancado.AccessibleDescription = "EvveTia.Classes.Forms.Report.frmRptViewDesigner";
            this.btnCriacaoRelAvancado.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCriacaoRelAvancado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCriacaoRelAvancado.Image = ((System.Drawing.Image)(resources.GetObject("btnCriacaoRelAvancado.Image")));
            this.btnCriacaoRelAvancado.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnCriacaoRelAvancado.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCriacaoRelAvancado.Name = "btnCriacaoRelAvancado";
            this.btnCriacaoRelAvancado.SubItemsExpandWidth = 14;
            this.btnCriacaoRelAvancado.Text = "Criação Relatório\r\nAvançado";
            this.btnCriacaoRelAvancado.Click += new System.EventHandler(this.btnCriacaoRelAvancado_Click);

            this.btnConsultaRelatorios.AccessibleDefaultActionDescription = "ConsultaRelatorio";
            this.btnConsultaRelatorios.AccessibleDescription = "EvveTia.Classes.Forms.Report.frmViewReport";
            this.btnConsultaRelatorios.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultaRelatorios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConsultaRelatorios.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultaRelatorios.Image")));
            this.btnConsultaRelatorios.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnConsultaRelatorios.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnConsultaRelatorios.Name = "btnConsultaRelatorios";
            this.btnConsultaRelatorios.SubItemsExpandWidth = 14;
            this.btnConsultaRelatorios.Text = "Consulta\r\nRelatórios";
            this.btnConsultaRelatorios.Click += new System.EventHandler(this.btnConsultaRelatorios_Click);

            this.btnLogReplicacao.AccessibleDefaultActionDescription = "LogReplicacao";
            this.btnLogReplicacao.AccessibleDescription = "Soldaren.FrmVizReplic";
            this.btnLogReplicacao.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLogReplicacao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogReplicacao.Image = Properties.Resources.Processar;
            this.btnLogReplicacao.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnLogReplicacao.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnLogReplicacao.Name = "btnLogReplicacao";
            this.btnLogReplicacao.SubItemsExpandWidth = 14;
            this.btnLogReplicacao.Text = "Log \r\nReplicação";
            this.btnLogReplicacao.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnCriacaoRelFacio.AccessibleDefaultActionDescription = "RelatorioSimplificado";
            this.btnCriacaoRelFacio.AccessibleDescription = "EvveTia.Forms.Report.FrmReportFacil";
            this.btnCriacaoRelFacio.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCriacaoRelFacio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCriacaoRelFacio.FixedSize = new System.Drawing.Size(100, 50);
            this.btnCriacaoRelFacio.Image = ((System.Drawing.Image)(resources.GetObject("btnCriacaoRelFacio.Image")));
            this.btnCriacaoRelFacio.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnCriacaoRelFacio.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCriacaoRelFacio.Name = "btnCriacaoRelFacio";
            this.btnCriacaoRelFacio.SubItemsExpandWidth = 14;
            this.btnCriacaoRelFacio.Text = "Gerador Relatório\r\nSimplificado";
            this.btnCriacaoRelFacio.Click += new System.EventHandler(this.btnCriacaoRelFacio_Click);

            this.btnSpedFiscal.AccessibleDefaultActionDescription = "SpedFiscal";
            this.btnSpedFiscal.AccessibleDescription = "Soldaren.frmGeracaoSpedFiscal";
            this.btnSpedFiscal.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSpedFiscal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSpedFiscal.FixedSize = new System.Drawing.Size(70, 60);
            this.btnSpedFiscal.Image = ((System.Drawing.Image)(resources.GetObject("btnSpedFiscal.Image")));
            this.btnSpedFiscal.ImageFixedSize = new System.Drawing.Size(60, 60);
            this.btnSpedFiscal.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSpedFiscal.Name = "btnSpedFiscal";
            this.btnSpedFiscal.SubItemsExpandWidth = 14;
            this.btnSpedFiscal.Text = "Sped Fiscal";
            this.btnSpedFiscal.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnSpedContrib.AccessibleDefaultActionDescription = "SpedContribuicao";
            this.btnSpedContrib.AccessibleDescription = "Soldaren.frmGeracaoSpedContrib";
            this.btnSpedContrib.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSpedContrib.FixedSize = new System.Drawing.Size(100, 60);
            this.btnSpedContrib.Image = ((System.Drawing.Image)(resources.GetObject("btnSpedContrib.Image")));
            this.btnSpedContrib.ImageFixedSize = new System.Drawing.Size(60, 60);
            this.btnSpedContrib.ImagePaddingHorizontal = 0;
            this.btnSpedContrib.ImagePaddingVertical = 0;
            this.btnSpedContrib.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSpedContrib.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnSpedContrib.Name = "btnSpedContrib";
            this.btnSpedContrib.SubItemsExpandWidth = 14;
            this.btnSpedContrib.Text = "Sped Contribuições";
            this.btnSpedContrib.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnImportarCat52.AccessibleDefaultActionDescription = "ImportarCat";
            this.btnImportarCat52.FixedSize = new System.Drawing.Size(100, 60);
            this.btnImportarCat52.Image = ((System.Drawing.Image)(resources.GetObject("btnImportarCat52.Image")));
            this.btnImportarCat52.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnImportarCat52.Name = "btnImportarCat52";
            this.btnImportarCat52.SubItemsExpandWidth = 14;
            this.btnImportarCat52.Text = "Importar Cat52";
            this.btnImportarCat52.Click += new System.EventHandler(this.btnImportarCat52_Click);

            this.btnABCFARMA.AccessibleDefaultActionDescription = "ImportarABCFARMA";
            this.btnABCFARMA.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnABCFARMA.FixedSize = new System.Drawing.Size(0, 48);
            this.btnABCFARMA.Image = Properties.Resources.ABCFARMA2;
            this.btnABCFARMA.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.btnABCFARMA.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnABCFARMA.Name = "btnABCFARMA";
            this.btnABCFARMA.SubItemsExpandWidth = 14;
            this.btnABCFARMA.Text = "Importar ABCFARMA";
            this.btnABCFARMA.Click += new System.EventHandler(this.btnABCFARMA_Click);

            this.btnsql.Name = "btnsql";
            this.btnsql.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S));
            this.btnsql.SubItemsExpandWidth = 14;
            this.btnsql.Click += new System.EventHandler(this.btnsql_Click);

            this.btnGerarXmlNFEntrada.AccessibleDescription = "10";
            this.btnGerarXmlNFEntrada.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGerarXmlNFEntrada.Image = ((System.Drawing.Image)(resources.GetObject("btnGerarXmlNFEntrada.Image")));
            this.btnGerarXmlNFEntrada.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnGerarXmlNFEntrada.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnGerarXmlNFEntrada.Name = "btnGerarXmlNFEntrada";
            this.btnGerarXmlNFEntrada.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.ShiftF2);
            this.btnGerarXmlNFEntrada.SubItemsExpandWidth = 0;
            this.btnGerarXmlNFEntrada.Text = "Geração\r\nXml NFe";
            this.btnGerarXmlNFEntrada.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.btnConfigNFe.BeginGroup = true;
            this.btnConfigNFe.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConfigNFe.Image = ((System.Drawing.Image)(resources.GetObject("btnConfigNFe.Image")));
            this.btnConfigNFe.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnConfigNFe.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnConfigNFe.Name = "btnConfigNFe";
            this.btnConfigNFe.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            this.btnConfigNFe.SubItemsExpandWidth = 14;
            this.btnConfigNFe.Text = "Config NFe";
            this.btnConfigNFe.Click += new System.EventHandler(this.btnConfigNFe_Click);

            this.ribbonPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel7.Controls.Add(this.ribbonBar5);
            this.ribbonPanel7.Controls.Add(this.ribbonBar3);
            this.ribbonPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel7.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel7.Name = "ribbonPanel7";
            this.ribbonPanel7.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel7.Size = new System.Drawing.Size(1015, 91);
            this.ribbonPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel7.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel7.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel7.TabIndex = 11;
            this.ribbonPanel7.Visible = false;

            this.ribbonBar5.AutoOverflowEnabled = true;
            this.ribbonBar5.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.ContainerControlProcessDialogKey = true;
            this.ribbonBar5.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar5.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BtnTransfer,
            this.buttonItem2,
            this.buttonItem5,
            this.btnScFpop,
            this.btnEmissaoNFeNew,
            this.btnOperacaoNFe,
            this.BtnEntrega});
            this.ribbonBar5.Location = new System.Drawing.Point(251, 0);
            this.ribbonBar5.Name = "ribbonBar5";
            this.ribbonBar5.Size = new System.Drawing.Size(564, 88);
            this.ribbonBar5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar5.TabIndex = 3;
            this.ribbonBar5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.TitleVisible = false;

            this.BtnTransfer.AccessibleDescription = "5";
            this.BtnTransfer.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnTransfer.Image = ((System.Drawing.Image)(resources.GetObject("BtnTransfer.Image")));
            this.BtnTransfer.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BtnTransfer.Name = "BtnTransfer";
            this.BtnTransfer.SubItemsExpandWidth = 14;
            this.BtnTransfer.Text = "Transf Lojas";
            this.BtnTransfer.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.buttonItem2.AccessibleDescription = "6";
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem2.Image")));
            this.buttonItem2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.SubItemsExpandWidth = 14;
            this.buttonItem2.Text = "Solicitações Compra";
            this.buttonItem2.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.buttonItem5.AccessibleDescription = "26";
            this.buttonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem5.Image = Properties.Resources.Documento3;
            this.buttonItem5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.SubItemsExpandWidth = 14;
            this.buttonItem5.Text = "Produtos Prox. Vencimento";
            this.buttonItem5.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.btnScFpop.AccessibleDescription = "27";
            this.btnScFpop.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnScFpop.Image = Properties.Resources._48X48Fpop;
            this.btnScFpop.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnScFpop.Name = "btnScFpop";
            this.btnScFpop.SubItemsExpandWidth = 14;
            this.btnScFpop.Text = "Scannear  Receita";
            this.btnScFpop.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.btnEmissaoNFeNew.AccessibleDescription = "25";
            this.btnEmissaoNFeNew.BeginGroup = true;
            this.btnEmissaoNFeNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEmissaoNFeNew.Image = ((System.Drawing.Image)(resources.GetObject("btnEmissaoNFeNew.Image")));
            this.btnEmissaoNFeNew.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnEmissaoNFeNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEmissaoNFeNew.Name = "btnEmissaoNFeNew";
            this.btnEmissaoNFeNew.SubItemsExpandWidth = 14;
            this.btnEmissaoNFeNew.Text = "Emissão NFe";
            this.btnEmissaoNFeNew.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.btnOperacaoNFe.AccessibleDescription = "22";
            this.btnOperacaoNFe.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOperacaoNFe.Image = ((System.Drawing.Image)(resources.GetObject("btnOperacaoNFe.Image")));
            this.btnOperacaoNFe.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnOperacaoNFe.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnOperacaoNFe.Name = "btnOperacaoNFe";
            this.btnOperacaoNFe.SplitButton = true;
            this.btnOperacaoNFe.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGerarCCe,
            this.btnConsultarCCe});
            this.btnOperacaoNFe.SubItemsExpandWidth = 5;
            this.btnOperacaoNFe.Text = "Carta \r\nCorreção";

            this.btnGerarCCe.Image = ((System.Drawing.Image)(resources.GetObject("btnGerarCCe.Image")));
            this.btnGerarCCe.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnGerarCCe.Name = "btnGerarCCe";
            this.btnGerarCCe.Text = "Gerar CCe";
            this.btnGerarCCe.Click += new System.EventHandler(this.btnGerarCCe_Click);

            this.btnConsultarCCe.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarCCe.Image")));
            this.btnConsultarCCe.Name = "btnConsultarCCe";
            this.btnConsultarCCe.Text = "Consultar CCe";
            this.btnConsultarCCe.Click += new System.EventHandler(this.btnConsultarCCe_Click);

            this.BtnEntrega.AccessibleDescription = "22";
            this.BtnEntrega.Image = ((System.Drawing.Image)(resources.GetObject("BtnEntrega.Image")));
            this.BtnEntrega.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BtnEntrega.Name = "BtnEntrega";
            this.BtnEntrega.SubItemsExpandWidth = 14;
            this.BtnEntrega.Text = "Controle\r\nEntregas";
            this.BtnEntrega.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.ribbonBar3.AutoOverflowEnabled = false;
            this.ribbonBar3.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.ContainerControlProcessDialogKey = true;
            this.ribbonBar3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar3.ImageSize = DevComponents.DotNetBar.eBarImageSize.Large;
            this.ribbonBar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPrevenda,
            this.btnLista,
            this.buttonItem1,
            this.btnBulario});
            this.ribbonBar3.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar3.Name = "ribbonBar3";
            this.ribbonBar3.Size = new System.Drawing.Size(248, 88);
            this.ribbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar3.TabIndex = 2;
            this.ribbonBar3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.TitleVisible = false;

            this.btnPrevenda.AccessibleDescription = "0";
            this.btnPrevenda.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrevenda.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevenda.Image")));
            this.btnPrevenda.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrevenda.Name = "btnPrevenda";
            this.btnPrevenda.SubItemsExpandWidth = 14;
            this.btnPrevenda.Text = "Pedido\r\nPré-Venda";
            this.btnPrevenda.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.btnLista.AccessibleDescription = "1";
            this.btnLista.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLista.Image = ((System.Drawing.Image)(resources.GetObject("btnLista.Image")));
            this.btnLista.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnLista.Name = "btnLista";
            this.btnLista.SubItemsExpandWidth = 14;
            this.btnLista.Text = "Lista Produto";
            this.btnLista.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.buttonItem1.AccessibleDescription = "2";
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItemsExpandWidth = 14;
            this.buttonItem1.Text = "Lista Abc Farma";
            this.buttonItem1.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.btnBulario.AccessibleDescription = "3";
            this.btnBulario.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBulario.Image = ((System.Drawing.Image)(resources.GetObject("btnBulario.Image")));
            this.btnBulario.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnBulario.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnBulario.Name = "btnBulario";
            this.btnBulario.SubItemsExpandWidth = 14;
            this.btnBulario.Text = "Bulário Eletrônico";
            this.btnBulario.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.ribbonPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel3.Controls.Add(this.ribbonBar6);
            this.ribbonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel3.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel3.Name = "ribbonPanel3";
            this.ribbonPanel3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel3.Size = new System.Drawing.Size(1015, 91);
            this.ribbonPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.TabIndex = 12;
            this.ribbonPanel3.Visible = false;

            this.ribbonBar6.AutoOverflowEnabled = true;
            this.ribbonBar6.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.ContainerControlProcessDialogKey = true;
            this.ribbonBar6.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar6.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem3,
            this.buttonItem4,
            this.btnAjustLote,
            this.btnDiverAnvisa,
            this.btnInfoExtras});
            this.ribbonBar6.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar6.Name = "ribbonBar6";
            this.ribbonBar6.Size = new System.Drawing.Size(316, 88);
            this.ribbonBar6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar6.TabIndex = 1;
            this.ribbonBar6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.TitleVisible = false;

            this.buttonItem3.AccessibleDescription = "14";
            this.buttonItem3.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem3.Image")));
            this.buttonItem3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.SubItemsExpandWidth = 14;
            this.buttonItem3.Text = "Inventário\r\nSNGPC";
            this.buttonItem3.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.buttonItem4.AccessibleDescription = "15";
            this.buttonItem4.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem4.Image")));
            this.buttonItem4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.SubItemsExpandWidth = 14;
            this.buttonItem4.Text = "Controle\r\nSNGPC";
            this.buttonItem4.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.btnAjustLote.AccessibleDescription = "17";
            this.btnAjustLote.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAjustLote.Image = ((System.Drawing.Image)(resources.GetObject("btnAjustLote.Image")));
            this.btnAjustLote.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnAjustLote.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAjustLote.Name = "btnAjustLote";
            this.btnAjustLote.SubItemsExpandWidth = 14;
            this.btnAjustLote.Text = "Ajuste Lotes";
            this.btnAjustLote.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.btnDiverAnvisa.AccessibleDescription = "23";
            this.btnDiverAnvisa.Image = ((System.Drawing.Image)(resources.GetObject("btnDiverAnvisa.Image")));
            this.btnDiverAnvisa.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDiverAnvisa.Name = "btnDiverAnvisa";
            this.btnDiverAnvisa.SubItemsExpandWidth = 14;
            this.btnDiverAnvisa.Text = "Divergência\r\nAnvisa";
            this.btnDiverAnvisa.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.btnInfoExtras.AccessibleDescription = "24";
            this.btnInfoExtras.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoExtras.Image")));
            this.btnInfoExtras.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInfoExtras.Name = "btnInfoExtras";
            this.btnInfoExtras.SubItemsExpandWidth = 14;
            this.btnInfoExtras.Text = "Infomações \r\nExtras";
            this.btnInfoExtras.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.ribbonPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel5.Controls.Add(this.ribbonBar7);
            this.ribbonPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel5.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel5.Name = "ribbonPanel5";
            this.ribbonPanel5.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel5.Size = new System.Drawing.Size(1015, 91);
            this.ribbonPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.TabIndex = 6;
            this.ribbonPanel5.Visible = false;

            this.ribbonBar7.AutoOverflowEnabled = true;
            this.ribbonBar7.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.ContainerControlProcessDialogKey = true;
            this.ribbonBar7.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar7.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCreditosIcms,
            this.btnContasAReceber,
            this.btnFluxoCaixa,
            this.btnInfoVendas,
            this.btnFechaCaixa});
            this.ribbonBar7.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar7.Name = "ribbonBar7";
            this.ribbonBar7.Size = new System.Drawing.Size(745, 88);
            this.ribbonBar7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar7.TabIndex = 3;
            this.ribbonBar7.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.TitleVisible = false;
            this.ribbonBar7.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;

            this.btnCreditosIcms.AccessibleDefaultActionDescription = "ContasAPagar";
            this.btnCreditosIcms.AccessibleDescription = "Balcao.Financeiro.frmContasAPagar";
            this.btnCreditosIcms.AccessibleName = "1";
            this.btnCreditosIcms.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCreditosIcms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreditosIcms.Image = ((System.Drawing.Image)(resources.GetObject("btnCreditosIcms.Image")));
            this.btnCreditosIcms.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCreditosIcms.Name = "btnCreditosIcms";
            this.btnCreditosIcms.SubItemsExpandWidth = 14;
            this.btnCreditosIcms.Text = "Contas\r\ná Pagar";
            this.btnCreditosIcms.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnContasAReceber.AccessibleDefaultActionDescription = "ContasAReceber";
            this.btnContasAReceber.AccessibleDescription = "Soldaren.Financeiro.frmContasAReceber";
            this.btnContasAReceber.AccessibleName = "1";
            this.btnContasAReceber.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnContasAReceber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContasAReceber.Image = ((System.Drawing.Image)(resources.GetObject("btnContasAReceber.Image")));
            this.btnContasAReceber.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnContasAReceber.Name = "btnContasAReceber";
            this.btnContasAReceber.SubItemsExpandWidth = 14;
            this.btnContasAReceber.Text = "Contas\r\nà Receber";
            this.btnContasAReceber.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnFluxoCaixa.AccessibleDefaultActionDescription = "FluxoCaixa";
            this.btnFluxoCaixa.AccessibleDescription = "Soldaren.Financeiro.FrmFluxo";
            this.btnFluxoCaixa.AccessibleName = "1";
            this.btnFluxoCaixa.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFluxoCaixa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFluxoCaixa.Image = ((System.Drawing.Image)(resources.GetObject("btnFluxoCaixa.Image")));
            this.btnFluxoCaixa.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnFluxoCaixa.Name = "btnFluxoCaixa";
            this.btnFluxoCaixa.SubItemsExpandWidth = 14;
            this.btnFluxoCaixa.Text = "Fluxo\r\nCaixa";
            this.btnFluxoCaixa.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnInfoVendas.AccessibleDefaultActionDescription = "InfoVendas";
            this.btnInfoVendas.AccessibleDescription = "Balcao.FrmInfoVendedores";
            this.btnInfoVendas.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInfoVendas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInfoVendas.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoVendas.Image")));
            this.btnInfoVendas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInfoVendas.Name = "btnInfoVendas";
            this.btnInfoVendas.SubItemsExpandWidth = 14;
            this.btnInfoVendas.Text = "Info\r\nVendas";
            this.btnInfoVendas.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnFechaCaixa.AccessibleDefaultActionDescription = "FechaCaixa";
            this.btnFechaCaixa.AccessibleDescription = "Balcao.Restrito.FrmFechamentoOperadorNovo";
            this.btnFechaCaixa.AccessibleName = "1";
            this.btnFechaCaixa.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFechaCaixa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFechaCaixa.Image = ((System.Drawing.Image)(resources.GetObject("btnFechaCaixa.Image")));
            this.btnFechaCaixa.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnFechaCaixa.Name = "btnFechaCaixa";
            this.btnFechaCaixa.SubItemsExpandWidth = 14;
            this.btnFechaCaixa.Text = "Fecha Caixa";
            this.btnFechaCaixa.Click += new System.EventHandler(this.btnFechaCaixa_Click);

            this.ribbonPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel6.Controls.Add(this.ribbonBar4);
            this.ribbonPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel6.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel6.Name = "ribbonPanel6";
            this.ribbonPanel6.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel6.Size = new System.Drawing.Size(1015, 91);
            this.ribbonPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.TabIndex = 10;
            this.ribbonPanel6.Visible = false;

            this.ribbonBar4.AutoOverflowEnabled = true;
            this.ribbonBar4.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.ContainerControlProcessDialogKey = true;
            this.ribbonBar4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar4.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnVerificarExc,
            this.btnExcPeriodo,
            this.btnAltMovProd,
            this.TolEstMes,
            this.btnAjuste,
            this.btnProdCorrelCodBarra,
            this.btnBalanco});
            this.ribbonBar4.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar4.Name = "ribbonBar4";
            this.ribbonBar4.Size = new System.Drawing.Size(495, 88);
            this.ribbonBar4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar4.TabIndex = 0;
            this.ribbonBar4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.TitleVisible = false;

            this.btnVerificarExc.AccessibleDefaultActionDescription = "VerificarExcessos";
            this.btnVerificarExc.AccessibleDescription = "Soldaren.Produtos.frmVizTrans";
            this.btnVerificarExc.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnVerificarExc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVerificarExc.Image = ((System.Drawing.Image)(resources.GetObject("btnVerificarExc.Image")));
            this.btnVerificarExc.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnVerificarExc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnVerificarExc.Name = "btnVerificarExc";
            this.btnVerificarExc.SubItemsExpandWidth = 14;
            this.btnVerificarExc.Text = "Verificar Excessos";
            this.btnVerificarExc.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnExcPeriodo.AccessibleDefaultActionDescription = "ExcessosPeriodo";
            this.btnExcPeriodo.AccessibleDescription = "Soldaren.Estoque.FrmExcessosLoja";
            this.btnExcPeriodo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExcPeriodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcPeriodo.Image = ((System.Drawing.Image)(resources.GetObject("btnExcPeriodo.Image")));
            this.btnExcPeriodo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExcPeriodo.Name = "btnExcPeriodo";
            this.btnExcPeriodo.SubItemsExpandWidth = 14;
            this.btnExcPeriodo.Text = "Excessos \r\nPeríodo";
            this.btnExcPeriodo.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnAltMovProd.AccessibleDefaultActionDescription = "AltMovEstoque";
            this.btnAltMovProd.AccessibleDescription = "Soldaren.Produtos.FrmAltMovProd";
            this.btnAltMovProd.Image = Properties.Resources.Documentos;
            this.btnAltMovProd.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnAltMovProd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAltMovProd.Name = "btnAltMovProd";
            this.btnAltMovProd.SubItemsExpandWidth = 14;
            this.btnAltMovProd.Text = "Alterações / Movimentações";
            this.btnAltMovProd.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.TolEstMes.AccessibleDefaultActionDescription = "EstoqueMes";
            this.TolEstMes.AccessibleDescription = "Soldaren.Estoque.FrmEstoqueMes";
            this.TolEstMes.Image = Properties.Resources.Orcamento;
            this.TolEstMes.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.TolEstMes.Name = "TolEstMes";
            this.TolEstMes.SubItemsExpandWidth = 14;
            this.TolEstMes.Text = "Estoque Mês";
            this.TolEstMes.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnAjuste.AccessibleDefaultActionDescription = "Balcao.FrmAjustesEstoqu";
            this.btnAjuste.AccessibleDescription = "11";
            this.btnAjuste.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAjuste.Image = ((System.Drawing.Image)(resources.GetObject("btnAjuste.Image")));
            this.btnAjuste.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAjuste.Name = "btnAjuste";
            this.btnAjuste.SubItemsExpandWidth = 14;
            this.btnAjuste.Text = "Ajuste \r\nEstoque";
            this.btnAjuste.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.btnProdCorrelCodBarra.AccessibleDescription = "20";
            this.btnProdCorrelCodBarra.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnProdCorrelCodBarra.Image = ((System.Drawing.Image)(resources.GetObject("btnProdCorrelCodBarra.Image")));
            this.btnProdCorrelCodBarra.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnProdCorrelCodBarra.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnProdCorrelCodBarra.Name = "btnProdCorrelCodBarra";
            this.btnProdCorrelCodBarra.SubItemsExpandWidth = 14;
            this.btnProdCorrelCodBarra.Text = "Correlação\r\nCód.Barra";
            this.btnProdCorrelCodBarra.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.btnBalanco.AccessibleDescription = "12";
            this.btnBalanco.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBalanco.Image = ((System.Drawing.Image)(resources.GetObject("btnBalanco.Image")));
            this.btnBalanco.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnBalanco.Name = "btnBalanco";
            this.btnBalanco.SubItemsExpandWidth = 14;
            this.btnBalanco.Text = "Balanço \r\nLoja";
            this.btnBalanco.Click += new System.EventHandler(this.btnOpenForm_Click);

            this.ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel2.Controls.Add(this.ribbonBar1);
            this.ribbonPanel2.Controls.Add(this.ribbonBar9);
            this.ribbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel2.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel2.Size = new System.Drawing.Size(1015, 91);
            this.ribbonPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.TabIndex = 2;
            this.ribbonPanel2.Visible = false;

            this.ribbonBar1.AutoOverflowEnabled = false;
            this.ribbonBar1.AutoSizeItems = false;
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnConferirNF,
            this.TolEntrada,
            this.btnEntradaNfManual});
            this.ribbonBar1.Location = new System.Drawing.Point(191, 0);
            this.ribbonBar1.MaximumOverflowTextLength = 100;
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(228, 88);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar1.TabIndex = 3;
            this.ribbonBar1.Tag = "z";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleVisible = false;
            this.ribbonBar1.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;

            this.btnConferirNF.AccessibleDefaultActionDescription = "ConferirNota";
            this.btnConferirNF.AccessibleDescription = "Balcao.Notas.FrmNfConferencia";
            this.btnConferirNF.AccessibleName = "1";
            this.btnConferirNF.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConferirNF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConferirNF.Image = ((System.Drawing.Image)(resources.GetObject("btnConferirNF.Image")));
            this.btnConferirNF.ImageFixedSize = new System.Drawing.Size(50, 50);
            this.btnConferirNF.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnConferirNF.Name = "btnConferirNF";
            this.btnConferirNF.SubItemsExpandWidth = 14;
            this.btnConferirNF.Text = "Conferir\r\nNota";
            this.btnConferirNF.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.TolEntrada.AccessibleDefaultActionDescription = "Entradapedido";
            this.TolEntrada.AccessibleDescription = "Balcao.Notas.frmPedidoEntradaNF";
            this.TolEntrada.AccessibleName = "1";
            this.TolEntrada.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.TolEntrada.Image = ((System.Drawing.Image)(resources.GetObject("TolEntrada.Image")));
            this.TolEntrada.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.TolEntrada.Name = "TolEntrada";
            this.TolEntrada.SubItemsExpandWidth = 14;
            this.TolEntrada.Text = "Entrada Pedido";
            this.TolEntrada.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnEntradaNfManual.AccessibleDefaultActionDescription = "EntradaManual";
            this.btnEntradaNfManual.AccessibleDescription = "Balcao.Notas.frmNFEntrada";
            this.btnEntradaNfManual.AccessibleName = "1";
            this.btnEntradaNfManual.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEntradaNfManual.Image = ((System.Drawing.Image)(resources.GetObject("btnEntradaNfManual.Image")));
            this.btnEntradaNfManual.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEntradaNfManual.Name = "btnEntradaNfManual";
            this.btnEntradaNfManual.SubItemsExpandWidth = 14;
            this.btnEntradaNfManual.Text = "Entrada NF Manual";
            this.btnEntradaNfManual.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.ribbonBar9.AutoOverflowEnabled = true;
            this.ribbonBar9.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar9.ContainerControlProcessDialogKey = true;
            this.ribbonBar9.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar9.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSugestaoCompra,
            this.btnEmitirPedido,
            this.btnPedGravados});
            this.ribbonBar9.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar9.Name = "ribbonBar9";
            this.ribbonBar9.Size = new System.Drawing.Size(188, 88);
            this.ribbonBar9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar9.TabIndex = 2;
            this.ribbonBar9.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar9.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar9.TitleVisible = false;
            this.ribbonBar9.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;

            this.btnSugestaoCompra.AccessibleDefaultActionDescription = "SugerirPedido";
            this.btnSugestaoCompra.AccessibleDescription = "EvveTiaras.FrmSugestao";
            this.btnSugestaoCompra.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSugestaoCompra.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSugestaoCompra.Image = ((System.Drawing.Image)(resources.GetObject("btnSugestaoCompra.Image")));
            this.btnSugestaoCompra.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnSugestaoCompra.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSugestaoCompra.Name = "btnSugestaoCompra";
            this.btnSugestaoCompra.SubItemsExpandWidth = 14;
            this.btnSugestaoCompra.Text = "Sugestão Pedido";
            this.btnSugestaoCompra.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnEmitirPedido.AccessibleDefaultActionDescription = "EmitirPedido";
            this.btnEmitirPedido.AccessibleDescription = "EvveTiaras.FrmEmitirPedido";
            this.btnEmitirPedido.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEmitirPedido.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmitirPedido.Image = ((System.Drawing.Image)(resources.GetObject("btnEmitirPedido.Image")));
            this.btnEmitirPedido.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEmitirPedido.Name = "btnEmitirPedido";
            this.btnEmitirPedido.SubItemsExpandWidth = 14;
            this.btnEmitirPedido.Text = "Emitir\r\nPedido";
            this.btnEmitirPedido.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.btnPedGravados.AccessibleDefaultActionDescription = "PedidosGravados";
            this.btnPedGravados.AccessibleDescription = "EvveTiaras.FrmPedidos";
            this.btnPedGravados.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPedGravados.Image = Properties.Resources.Documentos;
            this.btnPedGravados.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPedGravados.Name = "btnPedGravados";
            this.btnPedGravados.SubItemsExpandWidth = 14;
            this.btnPedGravados.Text = "Pedidos  Gravados";
            this.btnPedGravados.Click += new System.EventHandler(this.ItemMenuClic_Click);

            this.tabCadastro.AutoCheckOnClick = true;
            this.tabCadastro.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tabCadastro.Checked = true;
            this.tabCadastro.ColorTable = DevComponents.DotNetBar.eRibbonTabColor.Green;
            this.tabCadastro.EnableMarkup = false;
            this.tabCadastro.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Panel = this.ribbonPanel1;
            this.tabCadastro.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.tabCadastro.Text = "Cadastro";

            this.tabCompras.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tabCompras.ColorTable = DevComponents.DotNetBar.eRibbonTabColor.Green;
            this.tabCompras.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.tabCompras.Name = "tabCompras";
            this.tabCompras.Panel = this.ribbonPanel2;
            this.tabCompras.Text = "Compras";

            this.tabEstoque.Name = "tabEstoque";
            this.tabEstoque.Panel = this.ribbonPanel6;
            this.tabEstoque.Text = "Estoque";

            this.tabVenda.Name = "tabVenda";
            this.tabVenda.Panel = this.ribbonPanel7;
            this.tabVenda.Text = "Venda";
            this.tabVenda.Click += new System.EventHandler(this.tabVenda_Click);

            this.tabFinanceiro.AutoCheckOnClick = true;
            this.tabFinanceiro.ColorTable = DevComponents.DotNetBar.eRibbonTabColor.Green;
            this.tabFinanceiro.Name = "tabFinanceiro";
            this.tabFinanceiro.Panel = this.ribbonPanel5;
            this.tabFinanceiro.Text = "Financeiro";

            this.tabAdministracao.Name = "tabAdministracao";
            this.tabAdministracao.Panel = this.ribbonPanel4;
            this.tabAdministracao.Text = "Administração";

            this.ribbonTabItem1.Name = "ribbonTabItem1";
            this.ribbonTabItem1.Panel = this.ribbonPanel3;
            this.ribbonTabItem1.Text = "Farmacêutico";

            this.documentManager1.MdiParent = this;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});

            this.tabbedView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabbedView1.BackgroundImage")));
            this.tabbedView1.BackgroundImageLayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.MiddleCenter;
            this.tabbedView1.DocumentProperties.AllowFloat = false;

            this.contextGeral.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.excellToolStripMenuItem,
            this.imprimirToolStripMenuItem,
            this.enviarEmailToolStripMenuItem,
            this.criarFormulaToolStripMenuItem,
            this.filtroProdutoToolStripMenuItem});
            this.contextGeral.Name = "contextGeral";
            this.contextGeral.Size = new System.Drawing.Size(140, 114);

            this.excellToolStripMenuItem.Image = Properties.Resources.Excel__2_;
            this.excellToolStripMenuItem.Name = "excellToolStripMenuItem";
            this.excellToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.excellToolStripMenuItem.Text = "Excell";

            this.imprimirToolStripMenuItem.Image = Properties.Resources.Imprimir32_32;
            this.imprimirToolStripMenuItem.Name = "imprimirToolStripMenuItem";
            this.imprimirToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.imprimirToolStripMenuItem.Text = "Imprimir";

            this.enviarEmailToolStripMenuItem.Image = Properties.Resources.pasta_com_setas;
            this.enviarEmailToolStripMenuItem.Name = "enviarEmailToolStripMenuItem";
            this.enviarEmailToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.enviarEmailToolStripMenuItem.Text = "Enviar Email";

            this.criarFormulaToolStripMenuItem.Image = Properties.Resources.cofiguracao32_32;
            this.criarFormulaToolStripMenuItem.Name = "criarFormulaToolStripMenuItem";
            this.criarFormulaToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.criarFormulaToolStripMenuItem.Text = "Criar Formula";

            this.filtroProdutoToolStripMenuItem.Image = Properties.Resources.filter;
            this.filtroProdutoToolStripMenuItem.Name = "filtroProdutoToolStripMenuItem";
            this.filtroProdutoToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.filtroProdutoToolStripMenuItem.Text = "Filtro Produto";

            this.cmbEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEmpresa.DisplayMember = "Text";
            this.cmbEmpresa.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEmpresa.FormattingEnabled = true;
            this.cmbEmpresa.ItemHeight = 14;
            this.cmbEmpresa.Location = new System.Drawing.Point(689, 31);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Size = new System.Drawing.Size(294, 20);
            this.cmbEmpresa.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cmbEmpresa.TabIndex = 68;
            this.cmbEmpresa.SelectedIndexChanged += new System.EventHandler(this.cmbEmpresa_SelectedIndexChanged);

            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX1.BackColor = System.Drawing.Color.FromArgb(187, 206, 230);
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(642, 29);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(48, 23);
            this.labelX1.TabIndex = 69;
            this.labelX1.Text = "Empresa";

            this.TmVerAtu.Enabled = true;
            this.TmVerAtu.Interval = 300000;
            this.TmVerAtu.Tick += new System.EventHandler(this.TmVerAtu_Tick);

            this.toolStrip2.AllowItemReorder = true;
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.White;
            this.toolStrip2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolImgLogin,
            this.toolStripLabel1,
            this.tolLogin});
            this.toolStrip2.Location = new System.Drawing.Point(5, 150);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1015, 35);
            this.toolStrip2.TabIndex = 72;
            this.toolStrip2.Text = "toolStrip2";

            this.tolImgLogin.AccessibleName = "Login";
            this.tolImgLogin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tolImgLogin.Image = Properties.Resources._24X24LoginVST;
            this.tolImgLogin.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolImgLogin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolImgLogin.Name = "tolImgLogin";
            this.tolImgLogin.Size = new System.Drawing.Size(28, 32);
            this.tolImgLogin.Text = "toolStripButton1";
            this.tolImgLogin.Click += new System.EventHandler(this.tolImgLogin_Click);

            this.toolStripLabel1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(0, 1, 20, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(104, 32);
            this.toolStripLabel1.Text = "Bem Vindo(a)";

            this.tolLogin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tolLogin.ForeColor = System.Drawing.Color.Blue;
            this.tolLogin.Name = "tolLogin";
            this.tolLogin.Size = new System.Drawing.Size(0, 32);

            this.btnAtualizarLoja.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAtualizarLoja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAtualizarLoja.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAtualizarLoja.Image = Properties.Resources.Atulizar;
            this.btnAtualizarLoja.Location = new System.Drawing.Point(987, 29);
            this.btnAtualizarLoja.Name = "btnAtualizarLoja";
            this.btnAtualizarLoja.Size = new System.Drawing.Size(24, 21);
            this.btnAtualizarLoja.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnAtualizarLoja.TabIndex = 70;
            this.btnAtualizarLoja.Click += new System.EventHandler(this.btnAtualizarLoja_Click);

            this.toolStrip3.AllowDrop = true;
            this.toolStrip3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip3.BackgroundImage")));
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblVersao,
            this.tolStMenu});
            this.toolStrip3.Location = new System.Drawing.Point(5, 625);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(1015, 25);
            this.toolStrip3.TabIndex = 66;
            this.toolStrip3.Text = "toolStrip3";

            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(0, 22);
            this.lblVersao.Click += new System.EventHandler(this.lblVersao_Click);

            this.tolStMenu.Image = Properties.Resources.Menu;
            this.tolStMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolStMenu.Name = "tolStMenu";
            this.tolStMenu.Size = new System.Drawing.Size(110, 22);
            this.tolStMenu.Text = "Atalhos (Ctr + A)";
            this.tolStMenu.ToolTipText = "&Atalhos (Alt + A)";
            this.tolStMenu.Click += new System.EventHandler(this.tolStMenu_Click);

            this.balloonTip.AutoCloseTimeOut = 4;
            this.balloonTip.CaptionImage = ((System.Drawing.Image)(resources.GetObject("balloonTip.CaptionImage")));
            this.balloonTip.Enabled = false;

            this.pnAtalhos.BackColor = System.Drawing.Color.White;
            this.pnAtalhos.Controls.Add(this.btnModelo);
            this.pnAtalhos.Controls.Add(this.panelEx4);
            this.pnAtalhos.Controls.Add(this.txtOpAta);
            this.pnAtalhos.Controls.Add(this.lblModelo);
            this.pnAtalhos.Location = new System.Drawing.Point(71, 188);
            this.pnAtalhos.Name = "pnAtalhos";
            this.pnAtalhos.Size = new System.Drawing.Size(912, 434);
            this.pnAtalhos.TabIndex = 73;
            this.pnAtalhos.Visible = false;

            this.btnModelo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnModelo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnModelo.Image = ((System.Drawing.Image)(resources.GetObject("btnModelo.Image")));
            this.btnModelo.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnModelo.ImageTextSpacing = 1;
            this.btnModelo.Location = new System.Drawing.Point(884, 319);
            this.btnModelo.Name = "btnModelo";
            this.btnModelo.Size = new System.Drawing.Size(282, 22);
            this.btnModelo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnModelo.TabIndex = 378;
            this.btnModelo.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnModelo.Visible = false;

            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(912, 25);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 330;
            this.panelEx4.Text = "Atalhos";

            this.txtOpAta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOpAta.Location = new System.Drawing.Point(861, 411);
            this.txtOpAta.Name = "txtOpAta";
            this.txtOpAta.Size = new System.Drawing.Size(39, 20);
            this.txtOpAta.TabIndex = 328;
            this.txtOpAta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOpAta_KeyPress);

            this.lblModelo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblModelo.BackColor = System.Drawing.Color.Transparent;
            this.lblModelo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblModelo.Location = new System.Drawing.Point(793, 414);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblModelo.Size = new System.Drawing.Size(69, 14);
            this.lblModelo.TabIndex = 327;
            this.lblModelo.Text = "Opção";

            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.menuStrip1.Location = new System.Drawing.Point(5, 150);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1015, 24);
            this.menuStrip1.TabIndex = 74;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;

            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(55, 20);
            this.toolStripMenuItem1.Text = "Atalhos";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.btnModelo_Click_1);

            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.S)));
            this.toolStripMenuItem2.Size = new System.Drawing.Size(113, 20);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.btnsql_Click);

            this.BackColor = System.Drawing.Color.FromArgb(203, 218, 237);
            this.ClientSize = new System.Drawing.Size(1025, 652);
            this.Controls.Add(this.pnAtalhos);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.btnAtualizarLoja);
            this.Controls.Add(this.cmbEmpresa);
            this.Controls.Add(this.toolStrip3);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.ribbonControlPrincipal);
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMdiFacil";
            this.Text = " Soldaren Fácil";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMdiPrincipal_Load);
            this.ribbonControlPrincipal.ResumeLayout(false);
            this.ribbonControlPrincipal.PerformLayout();
            this.ribbonPanel1.ResumeLayout(false);
            this.ribbonPanel4.ResumeLayout(false);
            this.ribbonPanel7.ResumeLayout(false);
            this.ribbonPanel3.ResumeLayout(false);
            this.ribbonPanel5.ResumeLayout(false);
            this.ribbonPanel6.ResumeLayout(false);
            this.ribbonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.contextGeral.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.pnAtalhos.ResumeLayout(false);
            this.pnAtalhos.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Botões da faixa e do menu de customização: abre a tela cujo tipo está em
        /// AccessibleDescription, depois da permissão do departamento em
        /// AccessibleDefaultActionDescription, como btnFechaCaixa_Click (AccessibleName "1": a tela
        /// usa a loja escolhida).
        /// </summary>
        private void ItemMenuClic_Click(object sender, EventArgs e)
        {
            // The store is set before the permission check, so a refused permission still leaves
            // the store statics changed.
            VerificaNecessidadeLoja(Convert.ToInt32("0" + ((ButtonItem)sender).AccessibleName));
            var c1 = ((ButtonItem)sender).AccessibleDescription;
            var c2 = ((ButtonItem)sender).AccessibleDefaultActionDescription;
            string Retorno = "";
            if (!ConfigPermADM.Validar(c2, Controle.DepartAtual, ref Retorno))
            {
                return;
            }

            // Opens the form by type name. A null result means nothing was created, and nothing is
            // shown.
            Form tela = Controle.AbrirForm(c1);
            if (tela != null)
            {
                tela.MdiParent = this;
                tela.Show();
            }
        }
    }
}
