namespace Soldaren
{
    partial class FrmAdministrativo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAdministrativo));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.lblInfoLogin = new DevExpress.XtraBars.BarHeaderItem();
            this.lblDataHora = new DevExpress.XtraBars.BarHeaderItem();
            this.ItemLoja = new DevExpress.XtraBars.BarEditItem();
            this.CbbLoja = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.BtnAtualizarLoja = new DevExpress.XtraBars.BarButtonItem();
            this.BtnBeneficio = new DevExpress.XtraBars.BarButtonItem();
            this.BtnCentroCusto = new DevExpress.XtraBars.BarButtonItem();
            this.BtnContador = new DevExpress.XtraBars.BarButtonItem();
            this.BtnEmail = new DevExpress.XtraBars.BarButtonItem();
            this.BtnEmpresa = new DevExpress.XtraBars.BarButtonItem();
            this.BtnPermissoes = new DevExpress.XtraBars.BarButtonItem();
            this.BtnPessoa = new DevExpress.XtraBars.BarButtonItem();
            this.BtnUsuarios = new DevExpress.XtraBars.BarButtonItem();
            this.BtnBairros = new DevExpress.XtraBars.BarButtonItem();
            this.BtnDistribuidoras = new DevExpress.XtraBars.BarButtonItem();
            this.BtnPlanoContas = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuProdutos = new DevExpress.XtraBars.BarSubItem();
            this.BtnProdutos = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAlteracaoGlobal = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAlteracaoPrecos = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAlteracaoPrecosMargens = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAlteracaoPrecosNota = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAlteracaoPrecoEntradaMargen = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFabricantes = new DevExpress.XtraBars.BarButtonItem();
            this.BtnPrincipioAtivo = new DevExpress.XtraBars.BarButtonItem();
            this.BtnTipo = new DevExpress.XtraBars.BarButtonItem();
            this.BtnGrupo = new DevExpress.XtraBars.BarButtonItem();
            this.BtnGrupoPrecos = new DevExpress.XtraBars.BarButtonItem();
            this.BtnLinha = new DevExpress.XtraBars.BarButtonItem();
            this.BtnPrecificacao = new DevExpress.XtraBars.BarButtonItem();
            this.BtnIncentivo = new DevExpress.XtraBars.BarButtonItem();
            this.BtnZonaPreco = new DevExpress.XtraBars.BarButtonItem();
            this.BtnCadMoleculas = new DevExpress.XtraBars.BarButtonItem();
            this.BtnPreferenciaMolecula = new DevExpress.XtraBars.BarButtonItem();
            this.BtnGerenciamentoOferta = new DevExpress.XtraBars.BarButtonItem();
            this.skinPaletteRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinPaletteRibbonGalleryBarItem();
            this.skinDropDownButtonItem1 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.BtnMenuVendedores = new DevExpress.XtraBars.BarSubItem();
            this.BtnGrupoMetas = new DevExpress.XtraBars.BarButtonItem();
            this.BtnGrupoVenda = new DevExpress.XtraBars.BarButtonItem();
            this.BtnVendedor = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSugestaoPedido = new DevExpress.XtraBars.BarButtonItem();
            this.BtnEmitirPedido = new DevExpress.XtraBars.BarButtonItem();
            this.BtnPedidoGravado = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAvaliacaoPedido = new DevExpress.XtraBars.BarButtonItem();
            this.BtnCriticaPedido = new DevExpress.XtraBars.BarButtonItem();
            this.BtnCompraMolecula = new DevExpress.XtraBars.BarButtonItem();
            this.BtnConferirNfe = new DevExpress.XtraBars.BarButtonItem();
            this.BtnEntradaPedido = new DevExpress.XtraBars.BarButtonItem();
            this.btnNfeEntradaManual = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNfeDestinadas = new DevExpress.XtraBars.BarButtonItem();
            this.BtnEmitirNfe = new DevExpress.XtraBars.BarButtonItem();
            this.BtnVerificarEstoque = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExcessoPeriodo = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAltMov = new DevExpress.XtraBars.BarButtonItem();
            this.BtnEstoqueMes = new DevExpress.XtraBars.BarButtonItem();
            this.BtnBalcao = new DevExpress.XtraBars.BarButtonItem();
            this.BtnListaSeparacao = new DevExpress.XtraBars.BarButtonItem();
            this.BtnContaPagar = new DevExpress.XtraBars.BarButtonItem();
            this.BtnContaReceber = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFluxoCaixa = new DevExpress.XtraBars.BarButtonItem();
            this.BtnInfoVenda = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFechaCaixa = new DevExpress.XtraBars.BarButtonItem();
            this.BtnConsultaConvenio = new DevExpress.XtraBars.BarButtonItem();
            this.BtnConsultaNfeEntrada = new DevExpress.XtraBars.BarButtonItem();
            this.BtnConsultaRelatorio = new DevExpress.XtraBars.BarButtonItem();
            this.BtnCriacaoRelatorio = new DevExpress.XtraBars.BarButtonItem();
            this.BtnLogReplicacao = new DevExpress.XtraBars.BarButtonItem();
            this.BtmRmd = new DevExpress.XtraBars.BarButtonItem();
            this.BtnGeradorRelatorioSimples = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSpedFiscal = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSpedContribuicao = new DevExpress.XtraBars.BarButtonItem();
            this.btnLoguinRemoto = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAbcFarma = new DevExpress.XtraBars.BarButtonItem();
            this.BtnDashboard = new DevExpress.XtraBars.BarButtonItem();
            this.btnLogin = new DevExpress.XtraBars.BarButtonItem();
            this.skinPaletteDropDownButtonItem1 = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            this.btnAtalho = new DevExpress.XtraBars.BarButtonItem();
            this.RpCadastros = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RpgCadastro = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpCompras = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RpgCompras = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpNfe = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RpgNotasFiscais = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpEstoque = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RpgEstoque = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpVenda = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RpgVenda = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpFinanceiro = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RpgFinanceiro = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpAdministracao = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RpgAdministrativo = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.dc = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.noDocumentsView1 = new DevExpress.XtraBars.Docking2010.Views.NoDocuments.NoDocumentsView(this.components);
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.timerDataHora = new System.Windows.Forms.Timer(this.components);
            this.cgAtalhos = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbbLoja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noDocumentsView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgAtalhos)).BeginInit();
            this.cgAtalhos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.CaptionBarItemLinks.Add(this.lblInfoLogin);
            this.ribbon.CaptionBarItemLinks.Add(this.lblDataHora);
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.lblInfoLogin,
            this.lblDataHora,
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.ItemLoja,
            this.BtnAtualizarLoja,
            this.BtnBeneficio,
            this.BtnCentroCusto,
            this.BtnContador,
            this.BtnEmail,
            this.BtnEmpresa,
            this.BtnPermissoes,
            this.BtnPessoa,
            this.BtnUsuarios,
            this.BtnBairros,
            this.BtnDistribuidoras,
            this.BtnPlanoContas,
            this.barSubItem1,
            this.MenuProdutos,
            this.BtnAlteracaoGlobal,
            this.BtnAlteracaoPrecos,
            this.BtnAlteracaoPrecosMargens,
            this.BtnAlteracaoPrecosNota,
            this.BtnFabricantes,
            this.BtnGrupo,
            this.BtnGrupoPrecos,
            this.BtnLinha,
            this.BtnPrecificacao,
            this.BtnPrincipioAtivo,
            this.BtnIncentivo,
            this.BtnProdutos,
            this.BtnTipo,
            this.BtnAlteracaoPrecoEntradaMargen,
            this.BtnZonaPreco,
            this.skinPaletteRibbonGalleryBarItem1,
            this.skinDropDownButtonItem1,
            this.BtnMenuVendedores,
            this.BtnGrupoMetas,
            this.BtnGrupoVenda,
            this.BtnVendedor,
            this.BtnCadMoleculas,
            this.BtnPreferenciaMolecula,
            this.BtnGerenciamentoOferta,
            this.BtnSugestaoPedido,
            this.BtnEmitirPedido,
            this.BtnPedidoGravado,
            this.BtnAvaliacaoPedido,
            this.BtnCriticaPedido,
            this.BtnCompraMolecula,
            this.BtnConferirNfe,
            this.BtnEntradaPedido,
            this.btnNfeEntradaManual,
            this.BtnNfeDestinadas,
            this.BtnEmitirNfe,
            this.BtnVerificarEstoque,
            this.BtnExcessoPeriodo,
            this.BtnAltMov,
            this.BtnEstoqueMes,
            this.BtnBalcao,
            this.BtnListaSeparacao,
            this.BtnContaPagar,
            this.BtnContaReceber,
            this.BtnFluxoCaixa,
            this.BtnInfoVenda,
            this.BtnFechaCaixa,
            this.BtnConsultaConvenio,
            this.BtnConsultaNfeEntrada,
            this.BtnConsultaRelatorio,
            this.BtnCriacaoRelatorio,
            this.BtnLogReplicacao,
            this.BtmRmd,
            this.BtnGeradorRelatorioSimples,
            this.BtnSpedFiscal,
            this.BtnSpedContribuicao,
            this.btnLoguinRemoto,
            this.BtnAbcFarma,
            this.BtnDashboard,
            this.btnLogin,
            this.skinPaletteDropDownButtonItem1,
            this.btnAtalho});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 88;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.ItemLoja);
            this.ribbon.PageHeaderItemLinks.Add(this.BtnAtualizarLoja);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RpCadastros,
            this.rpCompras,
            this.rpNfe,
            this.rpEstoque,
            this.rpVenda,
            this.rpFinanceiro,
            this.rpAdministracao});
            this.ribbon.QuickToolbarItemLinks.Add(this.btnLogin);
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.CbbLoja});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowSearchItem = true;
            this.ribbon.Size = new System.Drawing.Size(1356, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // lblInfoLogin
            // 
            this.lblInfoLogin.AccessibleDescription = "BEM VINDO: ";
            this.lblInfoLogin.Caption = "Login";
            this.lblInfoLogin.Id = 84;
            this.lblInfoLogin.Name = "lblInfoLogin";
            // 
            // lblDataHora
            // 
            this.lblDataHora.Caption = "Data e hora";
            this.lblDataHora.Id = 83;
            this.lblDataHora.Name = "lblDataHora";
            // 
            // ItemLoja
            // 
            this.ItemLoja.Caption = "LOJA";
            this.ItemLoja.Edit = this.CbbLoja;
            this.ItemLoja.EditWidth = 300;
            this.ItemLoja.Id = 1;
            this.ItemLoja.Name = "ItemLoja";
            this.ItemLoja.EditValueChanged += new System.EventHandler(this.ItemLoja_EditValueChanged);
            // 
            // CbbLoja
            // 
            this.CbbLoja.AutoHeight = false;
            this.CbbLoja.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbbLoja.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEmpresa", "CÓDIGO", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RazaoSocial", "RAZÃO SOCIAL", 300, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Cnpj", "CNPJ", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CbbLoja.Name = "CbbLoja";
            this.CbbLoja.NullText = "";
            // 
            // BtnAtualizarLoja
            // 
            this.BtnAtualizarLoja.Caption = "ATUALIZAR LOJA";
            this.BtnAtualizarLoja.Id = 2;
            this.BtnAtualizarLoja.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnAtualizarLoja.ImageOptions.SvgImage")));
            this.BtnAtualizarLoja.Name = "BtnAtualizarLoja";
            // 
            // BtnBeneficio
            // 
            this.BtnBeneficio.AccessibleDescription = "CADBeneficio";
            this.BtnBeneficio.AccessibleName = "1";
            this.BtnBeneficio.Caption = "BENEFÍCIOS";
            this.BtnBeneficio.Id = 3;
            this.BtnBeneficio.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnBeneficio.ImageOptions.SvgImage")));
            this.BtnBeneficio.Name = "BtnBeneficio";
            this.BtnBeneficio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnBeneficio_ItemClick);
            // 
            // BtnCentroCusto
            // 
            this.BtnCentroCusto.AccessibleDescription = "CADCentroCusto";
            this.BtnCentroCusto.AccessibleName = "1";
            this.BtnCentroCusto.Caption = "CENTRO DE\r\nCUSTO";
            this.BtnCentroCusto.Id = 4;
            this.BtnCentroCusto.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnCentroCusto.ImageOptions.SvgImage")));
            this.BtnCentroCusto.Name = "BtnCentroCusto";
            this.BtnCentroCusto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCentroCusto_ItemClick);
            // 
            // BtnContador
            // 
            this.BtnContador.AccessibleDescription = "CADContador";
            this.BtnContador.AccessibleName = "1";
            this.BtnContador.Caption = "CONTADOR";
            this.BtnContador.Id = 5;
            this.BtnContador.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnContador.ImageOptions.SvgImage")));
            this.BtnContador.Name = "BtnContador";
            this.BtnContador.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnContador_ItemClick);
            // 
            // BtnEmail
            // 
            this.BtnEmail.AccessibleDescription = "CADEmail";
            this.BtnEmail.AccessibleName = "1";
            this.BtnEmail.Caption = "EMAIL";
            this.BtnEmail.Id = 6;
            this.BtnEmail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnEmail.ImageOptions.SvgImage")));
            this.BtnEmail.Name = "BtnEmail";
            this.BtnEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEmail_ItemClick);
            // 
            // BtnEmpresa
            // 
            this.BtnEmpresa.AccessibleDescription = "CADEmpresa";
            this.BtnEmpresa.AccessibleName = "1";
            this.BtnEmpresa.Caption = "EMPRESA";
            this.BtnEmpresa.Id = 7;
            this.BtnEmpresa.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnEmpresa.ImageOptions.SvgImage")));
            this.BtnEmpresa.Name = "BtnEmpresa";
            this.BtnEmpresa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEmpresa_ItemClick);
            // 
            // BtnPermissoes
            // 
            this.BtnPermissoes.AccessibleDescription = "CADPermissoes";
            this.BtnPermissoes.AccessibleName = "1";
            this.BtnPermissoes.Caption = "PERMISSÕES";
            this.BtnPermissoes.Id = 8;
            this.BtnPermissoes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnPermissoes.ImageOptions.SvgImage")));
            this.BtnPermissoes.Name = "BtnPermissoes";
            this.BtnPermissoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPermissoes_ItemClick);
            // 
            // BtnPessoa
            // 
            this.BtnPessoa.AccessibleDescription = "CADPessoa";
            this.BtnPessoa.AccessibleName = "1";
            this.BtnPessoa.Caption = "PESSOAS";
            this.BtnPessoa.Id = 9;
            this.BtnPessoa.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnPessoa.ImageOptions.SvgImage")));
            this.BtnPessoa.Name = "BtnPessoa";
            this.BtnPessoa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPessoa_ItemClick);
            // 
            // BtnUsuarios
            // 
            this.BtnUsuarios.AccessibleDescription = "CADUsuario";
            this.BtnUsuarios.AccessibleName = "1";
            this.BtnUsuarios.Caption = "USUÁRIOS";
            this.BtnUsuarios.Id = 11;
            this.BtnUsuarios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnUsuarios.ImageOptions.SvgImage")));
            this.BtnUsuarios.Name = "BtnUsuarios";
            this.BtnUsuarios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnUsuarios_ItemClick);
            // 
            // BtnBairros
            // 
            this.BtnBairros.AccessibleDescription = "CADBairros";
            this.BtnBairros.AccessibleName = "1";
            this.BtnBairros.Caption = "BAIRROS";
            this.BtnBairros.Id = 13;
            this.BtnBairros.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnBairros.ImageOptions.SvgImage")));
            this.BtnBairros.Name = "BtnBairros";
            this.BtnBairros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnBairros_ItemClick);
            // 
            // BtnDistribuidoras
            // 
            this.BtnDistribuidoras.AccessibleDescription = "EntradaManual";
            this.BtnDistribuidoras.AccessibleName = "1";
            this.BtnDistribuidoras.Caption = "DISTRIBUIDORAS";
            this.BtnDistribuidoras.Id = 14;
            this.BtnDistribuidoras.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnDistribuidoras.ImageOptions.SvgImage")));
            this.BtnDistribuidoras.Name = "BtnDistribuidoras";
            this.BtnDistribuidoras.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDistribuidoras_ItemClick);
            // 
            // BtnPlanoContas
            // 
            this.BtnPlanoContas.AccessibleName = "1";
            this.BtnPlanoContas.Caption = "PLANO DE CONTAS";
            this.BtnPlanoContas.Id = 15;
            this.BtnPlanoContas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnPlanoContas.ImageOptions.SvgImage")));
            this.BtnPlanoContas.Name = "BtnPlanoContas";
            this.BtnPlanoContas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPlanoContas_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 16;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // MenuProdutos
            // 
            this.MenuProdutos.Caption = "PRODUTOS";
            this.MenuProdutos.Id = 17;
            this.MenuProdutos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("MenuProdutos.ImageOptions.SvgImage")));
            this.MenuProdutos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnProdutos),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnAlteracaoGlobal),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnAlteracaoPrecos),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnAlteracaoPrecosMargens),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnAlteracaoPrecosNota),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnAlteracaoPrecoEntradaMargen),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnFabricantes),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnPrincipioAtivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnTipo),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnGrupo),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnGrupoPrecos),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnLinha),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnPrecificacao),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnIncentivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnZonaPreco),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnCadMoleculas),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnPreferenciaMolecula),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnGerenciamentoOferta)});
            this.MenuProdutos.Name = "MenuProdutos";
            // 
            // BtnProdutos
            // 
            this.BtnProdutos.AccessibleDescription = "CADProduto";
            this.BtnProdutos.AccessibleName = "CADASTRO";
            this.BtnProdutos.Caption = "PRODUTO";
            this.BtnProdutos.Id = 29;
            this.BtnProdutos.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.bo_product_group;
            this.BtnProdutos.Name = "BtnProdutos";
            this.BtnProdutos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnProdutos_ItemClick);
            // 
            // BtnAlteracaoGlobal
            // 
            this.BtnAlteracaoGlobal.AccessibleDescription = "AlteracaoGlobal";
            this.BtnAlteracaoGlobal.AccessibleName = "CADASTRO";
            this.BtnAlteracaoGlobal.Caption = "ALTERAÇÃO GLOBAL";
            this.BtnAlteracaoGlobal.Id = 18;
            this.BtnAlteracaoGlobal.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.pastespecial;
            this.BtnAlteracaoGlobal.Name = "BtnAlteracaoGlobal";
            this.BtnAlteracaoGlobal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAlteracaoGlobal_ItemClick);
            // 
            // BtnAlteracaoPrecos
            // 
            this.BtnAlteracaoPrecos.AccessibleDescription = "AlteracaoPrecos";
            this.BtnAlteracaoPrecos.AccessibleName = "CADASTRO";
            this.BtnAlteracaoPrecos.Caption = "ALTERAÇÃO DE PREÇOS";
            this.BtnAlteracaoPrecos.Id = 19;
            this.BtnAlteracaoPrecos.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.pastespecial;
            this.BtnAlteracaoPrecos.Name = "BtnAlteracaoPrecos";
            this.BtnAlteracaoPrecos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAlteracaoPrecos_ItemClick);
            // 
            // BtnAlteracaoPrecosMargens
            // 
            this.BtnAlteracaoPrecosMargens.AccessibleDescription = "AlteracaoPrecMargem";
            this.BtnAlteracaoPrecosMargens.AccessibleName = "CADASTRO";
            this.BtnAlteracaoPrecosMargens.Caption = "ALTERAÇÃO DE PREÇOS MARGENS";
            this.BtnAlteracaoPrecosMargens.Id = 20;
            this.BtnAlteracaoPrecosMargens.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.pastespecial;
            this.BtnAlteracaoPrecosMargens.Name = "BtnAlteracaoPrecosMargens";
            this.BtnAlteracaoPrecosMargens.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAlteracaoPrecosMargens_ItemClick);
            // 
            // BtnAlteracaoPrecosNota
            // 
            this.BtnAlteracaoPrecosNota.AccessibleDescription = "AlteracaoPrecoNota";
            this.BtnAlteracaoPrecosNota.AccessibleName = "CADASTRO";
            this.BtnAlteracaoPrecosNota.Caption = "ALTERAÇÃO DE PREÇOS NOTA";
            this.BtnAlteracaoPrecosNota.Id = 21;
            this.BtnAlteracaoPrecosNota.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.pastespecial;
            this.BtnAlteracaoPrecosNota.Name = "BtnAlteracaoPrecosNota";
            this.BtnAlteracaoPrecosNota.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAlteracaoPrecosNota_ItemClick);
            // 
            // BtnAlteracaoPrecoEntradaMargen
            // 
            this.BtnAlteracaoPrecoEntradaMargen.AccessibleDescription = "AlteraMargemEnt";
            this.BtnAlteracaoPrecoEntradaMargen.AccessibleName = "CADASTRO";
            this.BtnAlteracaoPrecoEntradaMargen.Caption = "ALTERAÇÃO DE PREÇOS ENTRADA MARGEM";
            this.BtnAlteracaoPrecoEntradaMargen.Id = 31;
            this.BtnAlteracaoPrecoEntradaMargen.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.pastespecial;
            this.BtnAlteracaoPrecoEntradaMargen.Name = "BtnAlteracaoPrecoEntradaMargen";
            this.BtnAlteracaoPrecoEntradaMargen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAlteracaoPrecoEntradaMargen_ItemClick);
            // 
            // BtnFabricantes
            // 
            this.BtnFabricantes.AccessibleDescription = "CADFabricante";
            this.BtnFabricantes.AccessibleName = "CADASTRO";
            this.BtnFabricantes.Caption = "FABRICANTES";
            this.BtnFabricantes.Id = 22;
            this.BtnFabricantes.Name = "BtnFabricantes";
            this.BtnFabricantes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFabricantes_ItemClick);
            // 
            // BtnPrincipioAtivo
            // 
            this.BtnPrincipioAtivo.AccessibleDescription = "CADPrincAtivo";
            this.BtnPrincipioAtivo.AccessibleName = "CADASTRO";
            this.BtnPrincipioAtivo.Caption = "PRINCIPIO ATIVO";
            this.BtnPrincipioAtivo.Id = 27;
            this.BtnPrincipioAtivo.Name = "BtnPrincipioAtivo";
            this.BtnPrincipioAtivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPrincipioAtivo_ItemClick);
            // 
            // BtnTipo
            // 
            this.BtnTipo.AccessibleDescription = "CADTipo";
            this.BtnTipo.AccessibleName = "CADASTRO";
            this.BtnTipo.Caption = "TIPO";
            this.BtnTipo.Id = 30;
            this.BtnTipo.Name = "BtnTipo";
            this.BtnTipo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnTipo_ItemClick);
            // 
            // BtnGrupo
            // 
            this.BtnGrupo.AccessibleDescription = "CADGrupo";
            this.BtnGrupo.AccessibleName = "CADASTRO";
            this.BtnGrupo.Caption = "GRUPO";
            this.BtnGrupo.Id = 23;
            this.BtnGrupo.Name = "BtnGrupo";
            this.BtnGrupo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnGrupo_ItemClick);
            // 
            // BtnGrupoPrecos
            // 
            this.BtnGrupoPrecos.AccessibleDescription = "CADGrupoPreco";
            this.BtnGrupoPrecos.AccessibleName = "CADASTRO";
            this.BtnGrupoPrecos.Caption = "GRUPO DE PREÇOS";
            this.BtnGrupoPrecos.Id = 24;
            this.BtnGrupoPrecos.Name = "BtnGrupoPrecos";
            this.BtnGrupoPrecos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnGrupoPrecos_ItemClick);
            // 
            // BtnLinha
            // 
            this.BtnLinha.AccessibleDescription = "CADLinha";
            this.BtnLinha.AccessibleName = "CADASTRO";
            this.BtnLinha.Caption = "LINHA";
            this.BtnLinha.Id = 25;
            this.BtnLinha.Name = "BtnLinha";
            this.BtnLinha.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnLinha_ItemClick);
            // 
            // BtnPrecificacao
            // 
            this.BtnPrecificacao.AccessibleDescription = "CADPrecificacao";
            this.BtnPrecificacao.AccessibleName = "CADASTRO";
            this.BtnPrecificacao.Caption = "PRECIFICAÇÃO";
            this.BtnPrecificacao.Id = 26;
            this.BtnPrecificacao.Name = "BtnPrecificacao";
            this.BtnPrecificacao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPrecificacao_ItemClick);
            // 
            // BtnIncentivo
            // 
            this.BtnIncentivo.AccessibleName = "CADASTRO";
            this.BtnIncentivo.Caption = "INCENTIVOS";
            this.BtnIncentivo.Id = 28;
            this.BtnIncentivo.Name = "BtnIncentivo";
            this.BtnIncentivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnIncentivo_ItemClick);
            // 
            // BtnZonaPreco
            // 
            this.BtnZonaPreco.AccessibleName = "CADASTRO";
            this.BtnZonaPreco.Caption = "ZONA DE PREÇO";
            this.BtnZonaPreco.Id = 32;
            this.BtnZonaPreco.Name = "BtnZonaPreco";
            this.BtnZonaPreco.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnZonaPreco_ItemClick);
            // 
            // BtnCadMoleculas
            // 
            this.BtnCadMoleculas.AccessibleDescription = "Compra_Molecula";
            this.BtnCadMoleculas.AccessibleName = "CADASTRO";
            this.BtnCadMoleculas.Caption = "MOLECULAS";
            this.BtnCadMoleculas.Id = 40;
            this.BtnCadMoleculas.Name = "BtnCadMoleculas";
            this.BtnCadMoleculas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCadMoleculas_ItemClick);
            // 
            // BtnPreferenciaMolecula
            // 
            this.BtnPreferenciaMolecula.AccessibleDescription = "Compra_Molecula";
            this.BtnPreferenciaMolecula.AccessibleName = "CADASTRO";
            this.BtnPreferenciaMolecula.Caption = "PREFERENCIA DE MOLECULAS";
            this.BtnPreferenciaMolecula.Id = 41;
            this.BtnPreferenciaMolecula.Name = "BtnPreferenciaMolecula";
            this.BtnPreferenciaMolecula.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPreferenciaMolecula_ItemClick);
            // 
            // BtnGerenciamentoOferta
            // 
            this.BtnGerenciamentoOferta.AccessibleName = "CADASTRO";
            this.BtnGerenciamentoOferta.Caption = "GERENCIAMENTO DE OFERTAS";
            this.BtnGerenciamentoOferta.Id = 42;
            this.BtnGerenciamentoOferta.Name = "BtnGerenciamentoOferta";
            this.BtnGerenciamentoOferta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnGerenciamentoOferta_ItemClick);
            // 
            // skinPaletteRibbonGalleryBarItem1
            // 
            this.skinPaletteRibbonGalleryBarItem1.Caption = "skinPaletteRibbonGalleryBarItem1";
            this.skinPaletteRibbonGalleryBarItem1.Id = 34;
            this.skinPaletteRibbonGalleryBarItem1.Name = "skinPaletteRibbonGalleryBarItem1";
            // 
            // skinDropDownButtonItem1
            // 
            this.skinDropDownButtonItem1.Id = 35;
            this.skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
            // 
            // BtnMenuVendedores
            // 
            this.BtnMenuVendedores.Caption = "VENDEDORES";
            this.BtnMenuVendedores.Id = 36;
            this.BtnMenuVendedores.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.bo_department;
            this.BtnMenuVendedores.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnGrupoMetas),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnGrupoVenda),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnVendedor)});
            this.BtnMenuVendedores.Name = "BtnMenuVendedores";
            // 
            // BtnGrupoMetas
            // 
            this.BtnGrupoMetas.AccessibleDescription = "CADGrupoMeta";
            this.BtnGrupoMetas.AccessibleName = "CADASTRO";
            this.BtnGrupoMetas.Caption = "GRUPO DE METAS";
            this.BtnGrupoMetas.Id = 37;
            this.BtnGrupoMetas.Name = "BtnGrupoMetas";
            this.BtnGrupoMetas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnGrupoMetas_ItemClick);
            // 
            // BtnGrupoVenda
            // 
            this.BtnGrupoVenda.AccessibleDescription = "CADGrupoVenda";
            this.BtnGrupoVenda.AccessibleName = "CADASTRO";
            this.BtnGrupoVenda.Caption = "GRUPO DE VENDAS";
            this.BtnGrupoVenda.Id = 38;
            this.BtnGrupoVenda.Name = "BtnGrupoVenda";
            this.BtnGrupoVenda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnGrupoVenda_ItemClick);
            // 
            // BtnVendedor
            // 
            this.BtnVendedor.AccessibleDescription = "CADVendedor";
            this.BtnVendedor.AccessibleName = "CADASTRO";
            this.BtnVendedor.Caption = "VENDEDOR";
            this.BtnVendedor.Id = 39;
            this.BtnVendedor.Name = "BtnVendedor";
            this.BtnVendedor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVendedor_ItemClick);
            // 
            // BtnSugestaoPedido
            // 
            this.BtnSugestaoPedido.AccessibleDescription = "SugerirPedido";
            this.BtnSugestaoPedido.AccessibleName = "1";
            this.BtnSugestaoPedido.Caption = "SUGESTÃO PEDIDO";
            this.BtnSugestaoPedido.Id = 43;
            this.BtnSugestaoPedido.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.financial;
            this.BtnSugestaoPedido.Name = "BtnSugestaoPedido";
            this.BtnSugestaoPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSugestaoPedido_ItemClick);
            // 
            // BtnEmitirPedido
            // 
            this.BtnEmitirPedido.AccessibleDescription = "EmitirPedido";
            this.BtnEmitirPedido.AccessibleName = "1";
            this.BtnEmitirPedido.Caption = "EMITIR PEDIDO";
            this.BtnEmitirPedido.Id = 44;
            this.BtnEmitirPedido.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.actions_send;
            this.BtnEmitirPedido.Name = "BtnEmitirPedido";
            this.BtnEmitirPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEmitirPedido_ItemClick);
            // 
            // BtnPedidoGravado
            // 
            this.BtnPedidoGravado.AccessibleDescription = "PedidosGravados";
            this.BtnPedidoGravado.AccessibleName = "1";
            this.BtnPedidoGravado.Caption = "PEDIDOS GRAVADOS";
            this.BtnPedidoGravado.Id = 45;
            this.BtnPedidoGravado.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.paste;
            this.BtnPedidoGravado.Name = "BtnPedidoGravado";
            this.BtnPedidoGravado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPedidoGravado_ItemClick);
            // 
            // BtnAvaliacaoPedido
            // 
            this.BtnAvaliacaoPedido.AccessibleName = "1";
            this.BtnAvaliacaoPedido.Caption = "AVALIAÇÃO DE PEDIDOS FILIAL";
            this.BtnAvaliacaoPedido.Id = 46;
            this.BtnAvaliacaoPedido.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.enablesearch1;
            this.BtnAvaliacaoPedido.Name = "BtnAvaliacaoPedido";
            this.BtnAvaliacaoPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAvaliacaoPedido_ItemClick);
            // 
            // BtnCriticaPedido
            // 
            this.BtnCriticaPedido.AccessibleDescription = "CriticaPedidos";
            this.BtnCriticaPedido.AccessibleName = "1";
            this.BtnCriticaPedido.Caption = "CRÍTICA DE PEDIDO";
            this.BtnCriticaPedido.Id = 47;
            this.BtnCriticaPedido.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.chart;
            this.BtnCriticaPedido.Name = "BtnCriticaPedido";
            this.BtnCriticaPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCriticaPedido_ItemClick);
            // 
            // BtnCompraMolecula
            // 
            this.BtnCompraMolecula.AccessibleDescription = "Compra_Molecula";
            this.BtnCompraMolecula.AccessibleName = "1";
            this.BtnCompraMolecula.Caption = "COMPRA POR MOLÉCULA";
            this.BtnCompraMolecula.Id = 48;
            this.BtnCompraMolecula.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.charttype_bubble3d;
            this.BtnCompraMolecula.Name = "BtnCompraMolecula";
            this.BtnCompraMolecula.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCompraMolecula_ItemClick);
            // 
            // BtnConferirNfe
            // 
            this.BtnConferirNfe.AccessibleDescription = "ConferirNota";
            this.BtnConferirNfe.AccessibleName = "1";
            this.BtnConferirNfe.Caption = "COFERIR NOTA";
            this.BtnConferirNfe.Id = 53;
            this.BtnConferirNfe.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.list_check;
            this.BtnConferirNfe.Name = "BtnConferirNfe";
            this.BtnConferirNfe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnConferirNfe_ItemClick);
            // 
            // BtnEntradaPedido
            // 
            this.BtnEntradaPedido.AccessibleDescription = "Entradapedido";
            this.BtnEntradaPedido.AccessibleName = "1";
            this.BtnEntradaPedido.Caption = "ENTRADA DE PEDIDO";
            this.BtnEntradaPedido.Id = 54;
            this.BtnEntradaPedido.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.entrada_pedido;
            this.BtnEntradaPedido.Name = "BtnEntradaPedido";
            this.BtnEntradaPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEntradaPedido_ItemClick);
            // 
            // btnNfeEntradaManual
            // 
            this.btnNfeEntradaManual.AccessibleDescription = "EntradaManual";
            this.btnNfeEntradaManual.AccessibleName = "1";
            this.btnNfeEntradaManual.Caption = "ENTRADA DE PEDIDO MANUAL";
            this.btnNfeEntradaManual.Id = 55;
            this.btnNfeEntradaManual.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.entrada_pedido_manual;
            this.btnNfeEntradaManual.Name = "btnNfeEntradaManual";
            this.btnNfeEntradaManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNfeEntradaManual_ItemClick);
            // 
            // BtnNfeDestinadas
            // 
            this.BtnNfeDestinadas.AccessibleName = "1";
            this.BtnNfeDestinadas.Caption = "NOTA FISCAL DESINADA";
            this.BtnNfeDestinadas.Id = 56;
            this.BtnNfeDestinadas.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.nfe_destinadas;
            this.BtnNfeDestinadas.Name = "BtnNfeDestinadas";
            this.BtnNfeDestinadas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNfeDestinadas_ItemClick);
            // 
            // BtnEmitirNfe
            // 
            this.BtnEmitirNfe.AccessibleName = "1";
            this.BtnEmitirNfe.Caption = "EMITIR NOTA FISCAL";
            this.BtnEmitirNfe.Id = 57;
            this.BtnEmitirNfe.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.nfe_icon;
            this.BtnEmitirNfe.Name = "BtnEmitirNfe";
            this.BtnEmitirNfe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEmitirNfe_ItemClick);
            // 
            // BtnVerificarEstoque
            // 
            this.BtnVerificarEstoque.AccessibleDescription = "VerificarExcessos";
            this.BtnVerificarEstoque.AccessibleName = "1";
            this.BtnVerificarEstoque.Caption = "VERIFICAR EXCESSOS";
            this.BtnVerificarEstoque.Id = 59;
            this.BtnVerificarEstoque.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.bo_document;
            this.BtnVerificarEstoque.Name = "BtnVerificarEstoque";
            this.BtnVerificarEstoque.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVerificarEstoque_ItemClick);
            // 
            // BtnExcessoPeriodo
            // 
            this.BtnExcessoPeriodo.AccessibleDescription = "ExcessosPeriodo";
            this.BtnExcessoPeriodo.AccessibleName = "1";
            this.BtnExcessoPeriodo.Caption = "EXCESSOS PERÍODO";
            this.BtnExcessoPeriodo.Id = 60;
            this.BtnExcessoPeriodo.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.date_time;
            this.BtnExcessoPeriodo.Name = "BtnExcessoPeriodo";
            this.BtnExcessoPeriodo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExcessoPeriodo_ItemClick);
            // 
            // BtnAltMov
            // 
            this.BtnAltMov.AccessibleDescription = "AltMovEstoque";
            this.BtnAltMov.AccessibleName = "1";
            this.BtnAltMov.Caption = "ALTERAÇÕES E MOVIMENTAÇÕES";
            this.BtnAltMov.Id = 61;
            this.BtnAltMov.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.open2;
            this.BtnAltMov.Name = "BtnAltMov";
            this.BtnAltMov.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAltMov_ItemClick);
            // 
            // BtnEstoqueMes
            // 
            this.BtnEstoqueMes.AccessibleDescription = "EstoqueMes";
            this.BtnEstoqueMes.AccessibleName = "1";
            this.BtnEstoqueMes.Caption = "ESTOQUE MÊS";
            this.BtnEstoqueMes.Id = 62;
            this.BtnEstoqueMes.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.bo_product_group;
            this.BtnEstoqueMes.Name = "BtnEstoqueMes";
            this.BtnEstoqueMes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEstoqueMes_ItemClick);
            // 
            // BtnBalcao
            // 
            this.BtnBalcao.AccessibleName = "1";
            this.BtnBalcao.Caption = "BALCÃO";
            this.BtnBalcao.Id = 63;
            this.BtnBalcao.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.electronics_desktopmac;
            this.BtnBalcao.Name = "BtnBalcao";
            this.BtnBalcao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnBalcao_ItemClick);
            // 
            // BtnListaSeparacao
            // 
            this.BtnListaSeparacao.AccessibleName = "1";
            this.BtnListaSeparacao.Caption = "LISTA DE SEPARAÇÃO";
            this.BtnListaSeparacao.Id = 64;
            this.BtnListaSeparacao.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.bo_document;
            this.BtnListaSeparacao.Name = "BtnListaSeparacao";
            this.BtnListaSeparacao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnListaSeparacao_ItemClick);
            // 
            // BtnContaPagar
            // 
            this.BtnContaPagar.AccessibleDescription = "ContasAPagar";
            this.BtnContaPagar.AccessibleName = "1";
            this.BtnContaPagar.Caption = "CONTAS A PAGAR";
            this.BtnContaPagar.Id = 65;
            this.BtnContaPagar.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.dinheiro_negativo;
            this.BtnContaPagar.Name = "BtnContaPagar";
            this.BtnContaPagar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnContaPagar_ItemClick);
            // 
            // BtnContaReceber
            // 
            this.BtnContaReceber.AccessibleDescription = "ContasAReceber";
            this.BtnContaReceber.AccessibleName = "1";
            this.BtnContaReceber.Caption = "CONTAS A RECEBER";
            this.BtnContaReceber.Id = 66;
            this.BtnContaReceber.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.dinheiro_positivo;
            this.BtnContaReceber.Name = "BtnContaReceber";
            this.BtnContaReceber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnContaReceber_ItemClick);
            // 
            // BtnFluxoCaixa
            // 
            this.BtnFluxoCaixa.AccessibleDescription = "FluxoCaixa";
            this.BtnFluxoCaixa.AccessibleName = "1";
            this.BtnFluxoCaixa.Caption = "FLUXO DE CAIXA";
            this.BtnFluxoCaixa.Id = 67;
            this.BtnFluxoCaixa.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.dinheiro_fluxo_caixa1;
            this.BtnFluxoCaixa.Name = "BtnFluxoCaixa";
            this.BtnFluxoCaixa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFluxoCaixa_ItemClick);
            // 
            // BtnInfoVenda
            // 
            this.BtnInfoVenda.AccessibleDescription = "InfoVendas";
            this.BtnInfoVenda.AccessibleName = "1";
            this.BtnInfoVenda.Caption = "INFORMAÇÕES DE VENDAS";
            this.BtnInfoVenda.Id = 68;
            this.BtnInfoVenda.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.pies;
            this.BtnInfoVenda.Name = "BtnInfoVenda";
            this.BtnInfoVenda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnInfoVenda_ItemClick);
            // 
            // BtnFechaCaixa
            // 
            this.BtnFechaCaixa.AccessibleDescription = "FechaCaixa";
            this.BtnFechaCaixa.AccessibleName = "1";
            this.BtnFechaCaixa.Caption = "FECHAMENTO DE CAIXA";
            this.BtnFechaCaixa.Id = 69;
            this.BtnFechaCaixa.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.fecha_caixa;
            this.BtnFechaCaixa.Name = "BtnFechaCaixa";
            this.BtnFechaCaixa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFechaCaixa_ItemClick);
            // 
            // BtnConsultaConvenio
            // 
            this.BtnConsultaConvenio.AccessibleDescription = "ConsultaConvenio";
            this.BtnConsultaConvenio.AccessibleName = "1";
            this.BtnConsultaConvenio.Caption = "CONSULTA CONVÊNVIOS";
            this.BtnConsultaConvenio.Id = 70;
            this.BtnConsultaConvenio.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.task;
            this.BtnConsultaConvenio.Name = "BtnConsultaConvenio";
            this.BtnConsultaConvenio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnConsultaConvenio_ItemClick);
            // 
            // BtnConsultaNfeEntrada
            // 
            this.BtnConsultaNfeEntrada.AccessibleDescription = "ConsultaNfe";
            this.BtnConsultaNfeEntrada.AccessibleName = "1";
            this.BtnConsultaNfeEntrada.Caption = "CONSULTA NF-e DE ENTRADA";
            this.BtnConsultaNfeEntrada.Id = 71;
            this.BtnConsultaNfeEntrada.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.productorderdetail_21;
            this.BtnConsultaNfeEntrada.Name = "BtnConsultaNfeEntrada";
            this.BtnConsultaNfeEntrada.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnConsultaNfeEntrada_ItemClick);
            // 
            // BtnConsultaRelatorio
            // 
            this.BtnConsultaRelatorio.AccessibleDescription = "ConsultaRelatorio";
            this.BtnConsultaRelatorio.AccessibleName = "1";
            this.BtnConsultaRelatorio.Caption = "CONSULTA DE RELATÓRIOS";
            this.BtnConsultaRelatorio.Id = 72;
            this.BtnConsultaRelatorio.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.chart;
            this.BtnConsultaRelatorio.Name = "BtnConsultaRelatorio";
            this.BtnConsultaRelatorio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnConsultaRelatorio_ItemClick);
            // 
            // BtnCriacaoRelatorio
            // 
            this.BtnCriacaoRelatorio.AccessibleDescription = "CriarRelatorio";
            this.BtnCriacaoRelatorio.AccessibleName = "1";
            this.BtnCriacaoRelatorio.Caption = "CRIAÇÃO DE RELATÓRIOS AVANÇADOS";
            this.BtnCriacaoRelatorio.Id = 73;
            this.BtnCriacaoRelatorio.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.criacao_relatorio;
            this.BtnCriacaoRelatorio.Name = "BtnCriacaoRelatorio";
            this.BtnCriacaoRelatorio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCriacaoRelatorio_ItemClick);
            // 
            // BtnLogReplicacao
            // 
            this.BtnLogReplicacao.AccessibleDescription = "LogReplicacao";
            this.BtnLogReplicacao.AccessibleName = "1";
            this.BtnLogReplicacao.Caption = "LOG DE REPLICAÇÃO";
            this.BtnLogReplicacao.Id = 74;
            this.BtnLogReplicacao.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.viewsettings;
            this.BtnLogReplicacao.Name = "BtnLogReplicacao";
            this.BtnLogReplicacao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnLogReplicacao_ItemClick);
            // 
            // BtmRmd
            // 
            this.BtmRmd.AccessibleName = "1";
            this.BtmRmd.Caption = "RMD";
            this.BtmRmd.Id = 75;
            this.BtmRmd.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.fecha_caixa;
            this.BtmRmd.Name = "BtmRmd";
            this.BtmRmd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtmRmd_ItemClick);
            // 
            // BtnGeradorRelatorioSimples
            // 
            this.BtnGeradorRelatorioSimples.AccessibleDescription = "RelatorioSimplificado";
            this.BtnGeradorRelatorioSimples.AccessibleName = "1";
            this.BtnGeradorRelatorioSimples.Caption = "CRIAÇÃO DE RELATÓRIO SIMPLIFICADO";
            this.BtnGeradorRelatorioSimples.Id = 76;
            this.BtnGeradorRelatorioSimples.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.editquery;
            this.BtnGeradorRelatorioSimples.Name = "BtnGeradorRelatorioSimples";
            this.BtnGeradorRelatorioSimples.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnGeradorRelatorioSimples_ItemClick);
            // 
            // BtnSpedFiscal
            // 
            this.BtnSpedFiscal.AccessibleDescription = "SpedFiscal";
            this.BtnSpedFiscal.AccessibleName = "1";
            this.BtnSpedFiscal.Caption = "SPED FISCAL";
            this.BtnSpedFiscal.Id = 77;
            this.BtnSpedFiscal.ImageOptions.Image = global::Soldaren.Properties.Resources.sped_fiscal_32;
            this.BtnSpedFiscal.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.sped_fiscal_32;
            this.BtnSpedFiscal.Name = "BtnSpedFiscal";
            this.BtnSpedFiscal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSpedFiscal_ItemClick);
            // 
            // BtnSpedContribuicao
            // 
            this.BtnSpedContribuicao.AccessibleDescription = "SpedContribuicao";
            this.BtnSpedContribuicao.AccessibleName = "1";
            this.BtnSpedContribuicao.Caption = "SPED CONTRIBUIÇÃO";
            this.BtnSpedContribuicao.Id = 78;
            this.BtnSpedContribuicao.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.sped_fiscal_32;
            this.BtnSpedContribuicao.Name = "BtnSpedContribuicao";
            this.BtnSpedContribuicao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSpedContribuicao_ItemClick);
            // 
            // btnLoguinRemoto
            // 
            this.btnLoguinRemoto.AccessibleName = "1";
            this.btnLoguinRemoto.Caption = "LOGIN REMOTO";
            this.btnLoguinRemoto.Id = 79;
            this.btnLoguinRemoto.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.Usuarios128;
            this.btnLoguinRemoto.Name = "btnLoguinRemoto";
            this.btnLoguinRemoto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoguinRemoto_ItemClick);
            // 
            // BtnAbcFarma
            // 
            this.BtnAbcFarma.AccessibleDescription = "ImportarABCFARMA";
            this.BtnAbcFarma.AccessibleName = "1";
            this.BtnAbcFarma.Caption = "ABC-FARMA";
            this.BtnAbcFarma.Id = 80;
            this.BtnAbcFarma.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.ABCFARMA2;
            this.BtnAbcFarma.Name = "BtnAbcFarma";
            this.BtnAbcFarma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAbcFarma_ItemClick);
            // 
            // BtnDashboard
            // 
            this.BtnDashboard.AccessibleDescription = "DASHBOARD";
            this.BtnDashboard.AccessibleName = "1";
            this.BtnDashboard.Caption = "DASHBOARD";
            this.BtnDashboard.Id = 81;
            this.BtnDashboard.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.datalabels;
            this.BtnDashboard.Name = "BtnDashboard";
            this.BtnDashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDashboard_ItemClick);
            // 
            // btnLogin
            // 
            this.btnLogin.AccessibleDescription = "Login";
            this.btnLogin.Caption = "barButtonItem1";
            this.btnLogin.Id = 85;
            this.btnLogin.ImageOptions.Image = global::Soldaren.Properties.Resources.lock_alt;
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLogin_ItemClick);
            // 
            // skinPaletteDropDownButtonItem1
            // 
            this.skinPaletteDropDownButtonItem1.Enabled = false;
            this.skinPaletteDropDownButtonItem1.Id = 86;
            this.skinPaletteDropDownButtonItem1.Name = "skinPaletteDropDownButtonItem1";
            // 
            // btnAtalho
            // 
            this.btnAtalho.Caption = "Atalhos (Alt+A)";
            this.btnAtalho.Id = 87;
            this.btnAtalho.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A));
            this.btnAtalho.Name = "btnAtalho";
            this.btnAtalho.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAtalho_ItemClick);
            // 
            // RpCadastros
            // 
            this.RpCadastros.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RpgCadastro});
            this.RpCadastros.Name = "RpCadastros";
            this.RpCadastros.Text = "CADASTROS";
            // 
            // RpgCadastro
            // 
            this.RpgCadastro.ItemLinks.Add(this.BtnBeneficio);
            this.RpgCadastro.ItemLinks.Add(this.BtnCentroCusto);
            this.RpgCadastro.ItemLinks.Add(this.BtnEmpresa);
            this.RpgCadastro.ItemLinks.Add(this.BtnPermissoes);
            this.RpgCadastro.ItemLinks.Add(this.BtnPessoa);
            this.RpgCadastro.ItemLinks.Add(this.MenuProdutos, true);
            this.RpgCadastro.ItemLinks.Add(this.BtnUsuarios);
            this.RpgCadastro.ItemLinks.Add(this.BtnMenuVendedores);
            this.RpgCadastro.ItemLinks.Add(this.BtnEmail);
            this.RpgCadastro.ItemLinks.Add(this.BtnBairros);
            this.RpgCadastro.ItemLinks.Add(this.BtnDistribuidoras);
            this.RpgCadastro.ItemLinks.Add(this.BtnContador);
            this.RpgCadastro.ItemLinks.Add(this.BtnPlanoContas);
            this.RpgCadastro.Name = "RpgCadastro";
            this.RpgCadastro.ShowCaptionButton = false;
            // 
            // rpCompras
            // 
            this.rpCompras.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RpgCompras});
            this.rpCompras.Name = "rpCompras";
            this.rpCompras.Text = "COMPRAS";
            // 
            // RpgCompras
            // 
            this.RpgCompras.ItemLinks.Add(this.BtnSugestaoPedido);
            this.RpgCompras.ItemLinks.Add(this.BtnEmitirPedido);
            this.RpgCompras.ItemLinks.Add(this.BtnPedidoGravado);
            this.RpgCompras.ItemLinks.Add(this.BtnAvaliacaoPedido);
            this.RpgCompras.ItemLinks.Add(this.BtnCriticaPedido);
            this.RpgCompras.ItemLinks.Add(this.BtnCompraMolecula);
            this.RpgCompras.Name = "RpgCompras";
            this.RpgCompras.ShowCaptionButton = false;
            // 
            // rpNfe
            // 
            this.rpNfe.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RpgNotasFiscais});
            this.rpNfe.Name = "rpNfe";
            this.rpNfe.Text = "NOTAS FISCAIS (NF-e)";
            // 
            // RpgNotasFiscais
            // 
            this.RpgNotasFiscais.ItemLinks.Add(this.BtnEmitirNfe);
            this.RpgNotasFiscais.ItemLinks.Add(this.BtnConferirNfe);
            this.RpgNotasFiscais.ItemLinks.Add(this.BtnEntradaPedido);
            this.RpgNotasFiscais.ItemLinks.Add(this.btnNfeEntradaManual);
            this.RpgNotasFiscais.ItemLinks.Add(this.BtnNfeDestinadas);
            this.RpgNotasFiscais.Name = "RpgNotasFiscais";
            this.RpgNotasFiscais.ShowCaptionButton = false;
            // 
            // rpEstoque
            // 
            this.rpEstoque.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RpgEstoque});
            this.rpEstoque.Name = "rpEstoque";
            this.rpEstoque.Text = "ESTOQUE";
            // 
            // RpgEstoque
            // 
            this.RpgEstoque.ItemLinks.Add(this.BtnVerificarEstoque);
            this.RpgEstoque.ItemLinks.Add(this.BtnExcessoPeriodo);
            this.RpgEstoque.ItemLinks.Add(this.BtnAltMov);
            this.RpgEstoque.ItemLinks.Add(this.BtnEstoqueMes);
            this.RpgEstoque.Name = "RpgEstoque";
            this.RpgEstoque.ShowCaptionButton = false;
            // 
            // rpVenda
            // 
            this.rpVenda.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RpgVenda});
            this.rpVenda.Name = "rpVenda";
            this.rpVenda.Text = "VENDA";
            // 
            // RpgVenda
            // 
            this.RpgVenda.ItemLinks.Add(this.BtnBalcao);
            this.RpgVenda.ItemLinks.Add(this.BtnListaSeparacao);
            this.RpgVenda.Name = "RpgVenda";
            this.RpgVenda.ShowCaptionButton = false;
            // 
            // rpFinanceiro
            // 
            this.rpFinanceiro.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RpgFinanceiro});
            this.rpFinanceiro.Name = "rpFinanceiro";
            this.rpFinanceiro.Text = "FINANCEIRO";
            // 
            // RpgFinanceiro
            // 
            this.RpgFinanceiro.ItemLinks.Add(this.BtnContaPagar);
            this.RpgFinanceiro.ItemLinks.Add(this.BtnContaReceber);
            this.RpgFinanceiro.ItemLinks.Add(this.BtnFluxoCaixa);
            this.RpgFinanceiro.ItemLinks.Add(this.BtnInfoVenda);
            this.RpgFinanceiro.ItemLinks.Add(this.BtnFechaCaixa);
            this.RpgFinanceiro.ItemLinks.Add(this.BtnConsultaNfeEntrada);
            this.RpgFinanceiro.ItemLinks.Add(this.BtnConsultaConvenio);
            this.RpgFinanceiro.Name = "RpgFinanceiro";
            this.RpgFinanceiro.ShowCaptionButton = false;
            // 
            // rpAdministracao
            // 
            this.rpAdministracao.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RpgAdministrativo});
            this.rpAdministracao.Name = "rpAdministracao";
            this.rpAdministracao.Text = "ADMINISTRAÇÃO";
            // 
            // RpgAdministrativo
            // 
            this.RpgAdministrativo.ItemLinks.Add(this.BtnCriacaoRelatorio);
            this.RpgAdministrativo.ItemLinks.Add(this.BtnConsultaRelatorio);
            this.RpgAdministrativo.ItemLinks.Add(this.BtnLogReplicacao);
            this.RpgAdministrativo.ItemLinks.Add(this.BtmRmd);
            this.RpgAdministrativo.ItemLinks.Add(this.BtnGeradorRelatorioSimples);
            this.RpgAdministrativo.ItemLinks.Add(this.BtnSpedFiscal);
            this.RpgAdministrativo.ItemLinks.Add(this.BtnSpedContribuicao);
            this.RpgAdministrativo.ItemLinks.Add(this.btnLoguinRemoto);
            this.RpgAdministrativo.ItemLinks.Add(this.BtnAbcFarma);
            this.RpgAdministrativo.ItemLinks.Add(this.BtnDashboard);
            this.RpgAdministrativo.ItemLinks.Add(this.skinDropDownButtonItem1);
            this.RpgAdministrativo.ItemLinks.Add(this.skinPaletteDropDownButtonItem1);
            this.RpgAdministrativo.Name = "RpgAdministrativo";
            this.RpgAdministrativo.ShowCaptionButton = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.btnAtalho);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 708);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1356, 31);
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbon;
            // 
            // dc
            // 
            this.dc.MdiParent = this;
            this.dc.View = this.tabbedView1;
            this.dc.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1,
            this.noDocumentsView1});
            // 
            // tabbedView1
            // 
            this.tabbedView1.BackgroundImage = global::Soldaren.Properties.Resources.logo_maximus_gestao_farma_menor;
            this.tabbedView1.BackgroundImageLayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.MiddleCenter;
            // 
            // popupMenu2
            // 
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.Ribbon = this.ribbon;
            // 
            // timerDataHora
            // 
            this.timerDataHora.Enabled = true;
            this.timerDataHora.Interval = 500;
            this.timerDataHora.Tick += new System.EventHandler(this.timerDataHora_Tick);
            // 
            // cgAtalhos
            // 
            this.cgAtalhos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cgAtalhos.AppearanceCaption.Options.UseTextOptions = true;
            this.cgAtalhos.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cgAtalhos.AutoSize = true;
            this.cgAtalhos.Controls.Add(this.layoutControl1);
            this.cgAtalhos.Location = new System.Drawing.Point(12, 168);
            this.cgAtalhos.Name = "cgAtalhos";
            this.cgAtalhos.Size = new System.Drawing.Size(1332, 539);
            this.cgAtalhos.TabIndex = 6;
            this.cgAtalhos.Text = "ATALHOS";
            this.cgAtalhos.Visible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControl6);
            this.layoutControl1.Controls.Add(this.groupControl5);
            this.layoutControl1.Controls.Add(this.groupControl4);
            this.layoutControl1.Controls.Add(this.groupControl3);
            this.layoutControl1.Controls.Add(this.groupControl2);
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1328, 517);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControl6
            // 
            this.groupControl6.Location = new System.Drawing.Point(274, 260);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(257, 245);
            this.groupControl6.TabIndex = 9;
            this.groupControl6.Text = "groupControl6";
            // 
            // groupControl5
            // 
            this.groupControl5.Location = new System.Drawing.Point(274, 12);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(257, 244);
            this.groupControl5.TabIndex = 8;
            this.groupControl5.Text = "groupControl5";
            // 
            // groupControl4
            // 
            this.groupControl4.Location = new System.Drawing.Point(797, 12);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(257, 493);
            this.groupControl4.TabIndex = 7;
            this.groupControl4.Text = "groupControl4";
            // 
            // groupControl3
            // 
            this.groupControl3.Location = new System.Drawing.Point(535, 12);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(258, 493);
            this.groupControl3.TabIndex = 6;
            this.groupControl3.Text = "groupControl3";
            // 
            // groupControl2
            // 
            this.groupControl2.Location = new System.Drawing.Point(1058, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(258, 493);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "groupControl2";
            // 
            // groupControl1
            // 
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(258, 493);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "groupControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1328, 517);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(262, 497);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point(1046, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(262, 497);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.groupControl3;
            this.layoutControlItem3.Location = new System.Drawing.Point(523, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(262, 497);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.groupControl4;
            this.layoutControlItem4.Location = new System.Drawing.Point(785, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(261, 497);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.groupControl5;
            this.layoutControlItem5.Location = new System.Drawing.Point(262, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(261, 248);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.groupControl6;
            this.layoutControlItem6.Location = new System.Drawing.Point(262, 248);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(261, 249);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // FrmAdministrativo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1356, 739);
            this.Controls.Add(this.cgAtalhos);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IsMdiContainer = true;
            this.Name = "FrmAdministrativo";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "MAXIMUS FARMA (ADMINISTRATIVO) ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAdministrativo_FormClosing);
            this.Load += new System.EventHandler(this.FrmAdministrativo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbbLoja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noDocumentsView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgAtalhos)).EndInit();
            this.cgAtalhos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage RpCadastros;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RpgCadastro;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem BtnAtualizarLoja;
        private DevExpress.XtraBars.BarButtonItem BtnBeneficio;
        private DevExpress.XtraBars.BarButtonItem BtnCentroCusto;
        private DevExpress.XtraBars.BarButtonItem BtnContador;
        private DevExpress.XtraBars.BarButtonItem BtnEmail;
        private DevExpress.XtraBars.BarButtonItem BtnEmpresa;
        private DevExpress.XtraBars.BarButtonItem BtnPermissoes;
        private DevExpress.XtraBars.BarButtonItem BtnPessoa;
        private DevExpress.XtraBars.BarButtonItem BtnUsuarios;
        private DevExpress.XtraBars.BarButtonItem BtnBairros;
        private DevExpress.XtraBars.BarButtonItem BtnDistribuidoras;
        private DevExpress.XtraBars.BarButtonItem BtnPlanoContas;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem MenuProdutos;
        private DevExpress.XtraBars.BarButtonItem BtnAlteracaoGlobal;
        private DevExpress.XtraBars.BarButtonItem BtnAlteracaoPrecos;
        private DevExpress.XtraBars.BarButtonItem BtnAlteracaoPrecosMargens;
        private DevExpress.XtraBars.BarButtonItem BtnAlteracaoPrecosNota;
        private DevExpress.XtraBars.BarButtonItem BtnFabricantes;
        private DevExpress.XtraBars.BarButtonItem BtnGrupo;
        private DevExpress.XtraBars.BarButtonItem BtnGrupoPrecos;
        private DevExpress.XtraBars.BarButtonItem BtnLinha;
        private DevExpress.XtraBars.BarButtonItem BtnPrecificacao;
        private DevExpress.XtraBars.BarButtonItem BtnPrincipioAtivo;
        private DevExpress.XtraBars.BarButtonItem BtnIncentivo;
        private DevExpress.XtraBars.BarButtonItem BtnProdutos;
        private DevExpress.XtraBars.BarButtonItem BtnTipo;
        private DevExpress.XtraBars.BarButtonItem BtnAlteracaoPrecoEntradaMargen;
        private DevExpress.XtraBars.BarButtonItem BtnZonaPreco;
        private DevExpress.XtraBars.SkinPaletteRibbonGalleryBarItem skinPaletteRibbonGalleryBarItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpCompras;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RpgCompras;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpNfe;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RpgNotasFiscais;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpEstoque;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RpgEstoque;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpVenda;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RpgVenda;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpAdministracao;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RpgAdministrativo;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem1;
        private DevExpress.XtraBars.Docking2010.DocumentManager dc;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.Docking2010.Views.NoDocuments.NoDocumentsView noDocumentsView1;
        private DevExpress.XtraBars.BarSubItem BtnMenuVendedores;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.BarButtonItem BtnGrupoMetas;
        private DevExpress.XtraBars.BarButtonItem BtnGrupoVenda;
        private DevExpress.XtraBars.BarButtonItem BtnVendedor;
        private DevExpress.XtraBars.BarButtonItem BtnCadMoleculas;
        private DevExpress.XtraBars.BarButtonItem BtnPreferenciaMolecula;
        private DevExpress.XtraBars.BarButtonItem BtnGerenciamentoOferta;
        private DevExpress.XtraBars.BarButtonItem BtnSugestaoPedido;
        private DevExpress.XtraBars.BarButtonItem BtnEmitirPedido;
        private DevExpress.XtraBars.BarButtonItem BtnPedidoGravado;
        private DevExpress.XtraBars.BarButtonItem BtnAvaliacaoPedido;
        private DevExpress.XtraBars.BarButtonItem BtnCriticaPedido;
        private DevExpress.XtraBars.BarButtonItem BtnCompraMolecula;
        private DevExpress.XtraBars.BarButtonItem BtnConferirNfe;
        private DevExpress.XtraBars.BarButtonItem BtnEntradaPedido;
        private DevExpress.XtraBars.BarButtonItem btnNfeEntradaManual;
        private DevExpress.XtraBars.BarButtonItem BtnNfeDestinadas;
        private DevExpress.XtraBars.BarButtonItem BtnEmitirNfe;
        private DevExpress.XtraBars.BarButtonItem BtnVerificarEstoque;
        private DevExpress.XtraBars.BarButtonItem BtnExcessoPeriodo;
        private DevExpress.XtraBars.BarButtonItem BtnAltMov;
        private DevExpress.XtraBars.BarButtonItem BtnEstoqueMes;
        public DevExpress.XtraBars.BarEditItem ItemLoja;
        public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit CbbLoja;
        private DevExpress.XtraBars.BarButtonItem BtnBalcao;
        private DevExpress.XtraBars.BarButtonItem BtnListaSeparacao;
        private DevExpress.XtraBars.BarButtonItem BtnContaPagar;
        private DevExpress.XtraBars.BarButtonItem BtnContaReceber;
        private DevExpress.XtraBars.BarButtonItem BtnFluxoCaixa;
        private DevExpress.XtraBars.BarButtonItem BtnInfoVenda;
        private DevExpress.XtraBars.BarButtonItem BtnFechaCaixa;
        private DevExpress.XtraBars.BarButtonItem BtnConsultaConvenio;
        private DevExpress.XtraBars.BarButtonItem BtnConsultaNfeEntrada;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpFinanceiro;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RpgFinanceiro;
        private DevExpress.XtraBars.BarButtonItem BtnConsultaRelatorio;
        private DevExpress.XtraBars.BarButtonItem BtnCriacaoRelatorio;
        private DevExpress.XtraBars.BarButtonItem BtnLogReplicacao;
        private DevExpress.XtraBars.BarButtonItem BtmRmd;
        private DevExpress.XtraBars.BarButtonItem BtnGeradorRelatorioSimples;
        private DevExpress.XtraBars.BarButtonItem BtnSpedFiscal;
        private DevExpress.XtraBars.BarButtonItem BtnSpedContribuicao;
        private DevExpress.XtraBars.BarButtonItem btnLoguinRemoto;
        private DevExpress.XtraBars.BarButtonItem BtnAbcFarma;
        private DevExpress.XtraBars.BarButtonItem BtnDashboard;
        private DevExpress.XtraBars.BarHeaderItem lblDataHora;
        private System.Windows.Forms.Timer timerDataHora;
        private DevExpress.XtraBars.BarHeaderItem lblInfoLogin;
        private DevExpress.XtraBars.BarButtonItem btnLogin;
        private DevExpress.XtraBars.SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnAtalho;
        private DevExpress.XtraEditors.GroupControl cgAtalhos;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
