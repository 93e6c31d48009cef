namespace Balcao.Balcao
{
    partial class FrmTabComissoes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ssm = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabComissaoFaturamento = new DevExpress.XtraTab.XtraTabPage();
            this.dtInicial = new DevExpress.XtraEditors.DateEdit();
            this.dtFinal = new DevExpress.XtraEditors.DateEdit();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportarComissaoFaturamento = new DevExpress.XtraEditors.SimpleButton();
            this.txtCodEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.txtRazaoSocial = new DevExpress.XtraEditors.TextEdit();
            this.txtCodVendedor = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeVendedor = new DevExpress.XtraEditors.TextEdit();
            this.dgcComissaoFaturamento = new DevExpress.XtraGrid.GridControl();
            this.gvComissaoFaturamento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabComissaoLucro = new DevExpress.XtraTab.XtraTabPage();
            this.dtInicialComissaoLucro = new DevExpress.XtraEditors.DateEdit();
            this.dtFinalComissaoLucro = new DevExpress.XtraEditors.DateEdit();
            this.btnConsultarComissaoLucro = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportar = new DevExpress.XtraEditors.SimpleButton();
            this.txtCodEmpresaComissaoLucro = new DevExpress.XtraEditors.TextEdit();
            this.txtRazaoSocialComissaoLucro = new DevExpress.XtraEditors.TextEdit();
            this.txtCodVendedorComissaoLucro = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeVendedorComissaoLucro = new DevExpress.XtraEditors.TextEdit();
            this.dgcComissaoLucro = new DevExpress.XtraGrid.GridControl();
            this.gvComissaoLucro = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabComissaoVendedorFaixa = new DevExpress.XtraTab.XtraTabPage();
            this.dtInicialComissaoVendedorFaixa = new DevExpress.XtraEditors.DateEdit();
            this.dtFinalComissaoVendedorFaixa = new DevExpress.XtraEditors.DateEdit();
            this.btnConsultarComissaoVendedorFaixa = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportarComissaoVendedor = new DevExpress.XtraEditors.SimpleButton();
            this.txtCodEmpresaComissaoVendedor = new DevExpress.XtraEditors.TextEdit();
            this.txtRazaoSocialComissaoVendedor = new DevExpress.XtraEditors.TextEdit();
            this.txtCodVendedorComissaoVendedor = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeVendedorComissaoVendedorFaixa = new DevExpress.XtraEditors.TextEdit();
            this.dgcComissaoVendedorFaixa = new DevExpress.XtraGrid.GridControl();
            this.gvComissaoVendedorFaixa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabComConvRecebidoSessentaDias = new DevExpress.XtraTab.XtraTabPage();
            this.dtInicialConvConvRecSessentaDias = new DevExpress.XtraEditors.DateEdit();
            this.dtFinalConvRecSessentaDias = new DevExpress.XtraEditors.DateEdit();
            this.btnConsultartabComConvRecebidoSessentaDias = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportarConvRecDatComp = new DevExpress.XtraEditors.SimpleButton();
            this.txtCodEmpresaConvRecSessentaDias = new DevExpress.XtraEditors.TextEdit();
            this.txtRazaoSocialConvRecSessentaDias = new DevExpress.XtraEditors.TextEdit();
            this.txtCodVendedorConvRecSessentaDias = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeVendedoConvRecSessentaDias = new DevExpress.XtraEditors.TextEdit();
            this.dgcConvRecSessentaDias = new DevExpress.XtraGrid.GridControl();
            this.gvConvRecSessentaDias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabComConvDataBaixa = new DevExpress.XtraTab.XtraTabPage();
            this.dtInicialConvDataRece = new DevExpress.XtraEditors.DateEdit();
            this.dtFinalConvDataRece = new DevExpress.XtraEditors.DateEdit();
            this.btnConsultaConvDataRece = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportarConvDataRece = new DevExpress.XtraEditors.SimpleButton();
            this.txtCodEmpresaConvDataRece = new DevExpress.XtraEditors.TextEdit();
            this.txtRazaoSocialConvDataRece = new DevExpress.XtraEditors.TextEdit();
            this.txtCodVendedorConvDataRece = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeVendedorConvDataRece = new DevExpress.XtraEditors.TextEdit();
            this.dgcConvDataRece = new DevExpress.XtraGrid.GridControl();
            this.gvConvDataRece = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcComissaoFaturamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcComissaoLucro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcComissaoVendedorFaixa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcConvRecSessentaDias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcConvDataRece)).BeginInit();
            this.SuspendLayout();
            //
            // xtraTabControl1
            //
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabComissaoFaturamento,
            this.tabComissaoLucro,
            this.tabComissaoVendedorFaixa,
            this.tabComConvRecebidoSessentaDias,
            this.tabComConvDataBaixa});
            //
            // tabComissaoFaturamento
            //
            this.tabComissaoFaturamento.Controls.Add(this.dgcComissaoFaturamento);
            this.tabComissaoFaturamento.Controls.Add(this.txtNomeVendedor);
            this.tabComissaoFaturamento.Controls.Add(this.txtCodVendedor);
            this.tabComissaoFaturamento.Controls.Add(this.txtRazaoSocial);
            this.tabComissaoFaturamento.Controls.Add(this.txtCodEmpresa);
            this.tabComissaoFaturamento.Controls.Add(this.btnExportarComissaoFaturamento);
            this.tabComissaoFaturamento.Controls.Add(this.btnConsultar);
            this.tabComissaoFaturamento.Controls.Add(this.dtFinal);
            this.tabComissaoFaturamento.Controls.Add(this.dtInicial);
            this.tabComissaoFaturamento.Name = "tabComissaoFaturamento";
            this.tabComissaoFaturamento.Text = "COMISSÃO FATURAMENTO";
            //
            // dtInicial
            //
            this.dtInicial.Location = new System.Drawing.Point(8, 8);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new System.Drawing.Size(110, 20);
            this.dtInicial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtInicial_KeyDown);
            //
            // dtFinal
            //
            this.dtFinal.Location = new System.Drawing.Point(126, 8);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new System.Drawing.Size(110, 20);
            this.dtFinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtFinal_KeyDown);
            //
            // btnConsultar
            //
            this.btnConsultar.Location = new System.Drawing.Point(244, 6);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(90, 24);
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            //
            // btnExportarComissaoFaturamento
            //
            this.btnExportarComissaoFaturamento.Location = new System.Drawing.Point(342, 6);
            this.btnExportarComissaoFaturamento.Name = "btnExportarComissaoFaturamento";
            this.btnExportarComissaoFaturamento.Size = new System.Drawing.Size(90, 24);
            this.btnExportarComissaoFaturamento.Text = "Exportar";
            this.btnExportarComissaoFaturamento.Click += new System.EventHandler(this.btnExportarComissaoFaturamento_Click);
            //
            // txtCodEmpresa
            //
            this.txtCodEmpresa.Location = new System.Drawing.Point(8, 36);
            this.txtCodEmpresa.Name = "txtCodEmpresa";
            this.txtCodEmpresa.Properties.ReadOnly = true;
            this.txtCodEmpresa.Size = new System.Drawing.Size(50, 20);
            //
            // txtRazaoSocial
            //
            this.txtRazaoSocial.Location = new System.Drawing.Point(66, 36);
            this.txtRazaoSocial.Name = "txtRazaoSocial";
            this.txtRazaoSocial.Properties.ReadOnly = true;
            this.txtRazaoSocial.Size = new System.Drawing.Size(300, 20);
            //
            // txtCodVendedor
            //
            this.txtCodVendedor.Location = new System.Drawing.Point(374, 36);
            this.txtCodVendedor.Name = "txtCodVendedor";
            this.txtCodVendedor.Properties.ReadOnly = true;
            this.txtCodVendedor.Size = new System.Drawing.Size(50, 20);
            //
            // txtNomeVendedor
            //
            this.txtNomeVendedor.Location = new System.Drawing.Point(432, 36);
            this.txtNomeVendedor.Name = "txtNomeVendedor";
            this.txtNomeVendedor.Properties.ReadOnly = true;
            this.txtNomeVendedor.Size = new System.Drawing.Size(300, 20);
            //
            // dgcComissaoFaturamento
            //
            this.dgcComissaoFaturamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcComissaoFaturamento.Location = new System.Drawing.Point(8, 64);
            this.dgcComissaoFaturamento.MainView = this.gvComissaoFaturamento;
            this.dgcComissaoFaturamento.Name = "dgcComissaoFaturamento";
            this.dgcComissaoFaturamento.Size = new System.Drawing.Size(868, 420);
            this.dgcComissaoFaturamento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComissaoFaturamento});
            //
            // gvComissaoFaturamento
            //
            this.gvComissaoFaturamento.GridControl = this.dgcComissaoFaturamento;
            this.gvComissaoFaturamento.Name = "gvComissaoFaturamento";
            this.gvComissaoFaturamento.OptionsBehavior.Editable = false;
            //
            // tabComissaoLucro
            //
            this.tabComissaoLucro.Controls.Add(this.dgcComissaoLucro);
            this.tabComissaoLucro.Controls.Add(this.txtNomeVendedorComissaoLucro);
            this.tabComissaoLucro.Controls.Add(this.txtCodVendedorComissaoLucro);
            this.tabComissaoLucro.Controls.Add(this.txtRazaoSocialComissaoLucro);
            this.tabComissaoLucro.Controls.Add(this.txtCodEmpresaComissaoLucro);
            this.tabComissaoLucro.Controls.Add(this.btnExportar);
            this.tabComissaoLucro.Controls.Add(this.btnConsultarComissaoLucro);
            this.tabComissaoLucro.Controls.Add(this.dtFinalComissaoLucro);
            this.tabComissaoLucro.Controls.Add(this.dtInicialComissaoLucro);
            this.tabComissaoLucro.Name = "tabComissaoLucro";
            this.tabComissaoLucro.Text = "COMISSÃO LUCRO";
            //
            // dtInicialComissaoLucro
            //
            this.dtInicialComissaoLucro.Location = new System.Drawing.Point(8, 8);
            this.dtInicialComissaoLucro.Name = "dtInicialComissaoLucro";
            this.dtInicialComissaoLucro.Size = new System.Drawing.Size(110, 20);
            this.dtInicialComissaoLucro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtInicialComissaoLucro_KeyDown);
            //
            // dtFinalComissaoLucro
            //
            this.dtFinalComissaoLucro.Location = new System.Drawing.Point(126, 8);
            this.dtFinalComissaoLucro.Name = "dtFinalComissaoLucro";
            this.dtFinalComissaoLucro.Size = new System.Drawing.Size(110, 20);
            this.dtFinalComissaoLucro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtFinalComissaoLucro_KeyDown);
            //
            // btnConsultarComissaoLucro
            //
            this.btnConsultarComissaoLucro.Location = new System.Drawing.Point(244, 6);
            this.btnConsultarComissaoLucro.Name = "btnConsultarComissaoLucro";
            this.btnConsultarComissaoLucro.Size = new System.Drawing.Size(90, 24);
            this.btnConsultarComissaoLucro.Text = "Consultar";
            this.btnConsultarComissaoLucro.Click += new System.EventHandler(this.btnConsultarComissaoLucro_Click);
            //
            // btnExportar
            //
            this.btnExportar.Location = new System.Drawing.Point(342, 6);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(90, 24);
            this.btnExportar.Text = "Exportar";
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            //
            // txtCodEmpresaComissaoLucro
            //
            this.txtCodEmpresaComissaoLucro.Location = new System.Drawing.Point(8, 36);
            this.txtCodEmpresaComissaoLucro.Name = "txtCodEmpresaComissaoLucro";
            this.txtCodEmpresaComissaoLucro.Properties.ReadOnly = true;
            this.txtCodEmpresaComissaoLucro.Size = new System.Drawing.Size(50, 20);
            //
            // txtRazaoSocialComissaoLucro
            //
            this.txtRazaoSocialComissaoLucro.Location = new System.Drawing.Point(66, 36);
            this.txtRazaoSocialComissaoLucro.Name = "txtRazaoSocialComissaoLucro";
            this.txtRazaoSocialComissaoLucro.Properties.ReadOnly = true;
            this.txtRazaoSocialComissaoLucro.Size = new System.Drawing.Size(300, 20);
            //
            // txtCodVendedorComissaoLucro
            //
            this.txtCodVendedorComissaoLucro.Location = new System.Drawing.Point(374, 36);
            this.txtCodVendedorComissaoLucro.Name = "txtCodVendedorComissaoLucro";
            this.txtCodVendedorComissaoLucro.Properties.ReadOnly = true;
            this.txtCodVendedorComissaoLucro.Size = new System.Drawing.Size(50, 20);
            //
            // txtNomeVendedorComissaoLucro
            //
            this.txtNomeVendedorComissaoLucro.Location = new System.Drawing.Point(432, 36);
            this.txtNomeVendedorComissaoLucro.Name = "txtNomeVendedorComissaoLucro";
            this.txtNomeVendedorComissaoLucro.Properties.ReadOnly = true;
            this.txtNomeVendedorComissaoLucro.Size = new System.Drawing.Size(300, 20);
            //
            // dgcComissaoLucro
            //
            this.dgcComissaoLucro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcComissaoLucro.Location = new System.Drawing.Point(8, 64);
            this.dgcComissaoLucro.MainView = this.gvComissaoLucro;
            this.dgcComissaoLucro.Name = "dgcComissaoLucro";
            this.dgcComissaoLucro.Size = new System.Drawing.Size(868, 420);
            this.dgcComissaoLucro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComissaoLucro});
            //
            // gvComissaoLucro
            //
            this.gvComissaoLucro.GridControl = this.dgcComissaoLucro;
            this.gvComissaoLucro.Name = "gvComissaoLucro";
            this.gvComissaoLucro.OptionsBehavior.Editable = false;
            //
            // tabComissaoVendedorFaixa
            //
            this.tabComissaoVendedorFaixa.Controls.Add(this.dgcComissaoVendedorFaixa);
            this.tabComissaoVendedorFaixa.Controls.Add(this.txtNomeVendedorComissaoVendedorFaixa);
            this.tabComissaoVendedorFaixa.Controls.Add(this.txtCodVendedorComissaoVendedor);
            this.tabComissaoVendedorFaixa.Controls.Add(this.txtRazaoSocialComissaoVendedor);
            this.tabComissaoVendedorFaixa.Controls.Add(this.txtCodEmpresaComissaoVendedor);
            this.tabComissaoVendedorFaixa.Controls.Add(this.btnExportarComissaoVendedor);
            this.tabComissaoVendedorFaixa.Controls.Add(this.btnConsultarComissaoVendedorFaixa);
            this.tabComissaoVendedorFaixa.Controls.Add(this.dtFinalComissaoVendedorFaixa);
            this.tabComissaoVendedorFaixa.Controls.Add(this.dtInicialComissaoVendedorFaixa);
            this.tabComissaoVendedorFaixa.Name = "tabComissaoVendedorFaixa";
            this.tabComissaoVendedorFaixa.Text = "COMISSÃO VENDEDOR POR FAIXA";
            //
            // dtInicialComissaoVendedorFaixa
            //
            this.dtInicialComissaoVendedorFaixa.Location = new System.Drawing.Point(8, 8);
            this.dtInicialComissaoVendedorFaixa.Name = "dtInicialComissaoVendedorFaixa";
            this.dtInicialComissaoVendedorFaixa.Size = new System.Drawing.Size(110, 20);
            //
            // dtFinalComissaoVendedorFaixa
            //
            this.dtFinalComissaoVendedorFaixa.Location = new System.Drawing.Point(126, 8);
            this.dtFinalComissaoVendedorFaixa.Name = "dtFinalComissaoVendedorFaixa";
            this.dtFinalComissaoVendedorFaixa.Size = new System.Drawing.Size(110, 20);
            //
            // btnConsultarComissaoVendedorFaixa
            //
            this.btnConsultarComissaoVendedorFaixa.Location = new System.Drawing.Point(244, 6);
            this.btnConsultarComissaoVendedorFaixa.Name = "btnConsultarComissaoVendedorFaixa";
            this.btnConsultarComissaoVendedorFaixa.Size = new System.Drawing.Size(90, 24);
            this.btnConsultarComissaoVendedorFaixa.Text = "Consultar";
            this.btnConsultarComissaoVendedorFaixa.Click += new System.EventHandler(this.btnConsultarComissaoVendedorFaixa_Click);
            //
            // btnExportarComissaoVendedor
            //
            this.btnExportarComissaoVendedor.Location = new System.Drawing.Point(342, 6);
            this.btnExportarComissaoVendedor.Name = "btnExportarComissaoVendedor";
            this.btnExportarComissaoVendedor.Size = new System.Drawing.Size(90, 24);
            this.btnExportarComissaoVendedor.Text = "Exportar";
            this.btnExportarComissaoVendedor.Click += new System.EventHandler(this.btnExportarComissaoVendedor_Click);
            //
            // txtCodEmpresaComissaoVendedor
            //
            this.txtCodEmpresaComissaoVendedor.Location = new System.Drawing.Point(8, 36);
            this.txtCodEmpresaComissaoVendedor.Name = "txtCodEmpresaComissaoVendedor";
            this.txtCodEmpresaComissaoVendedor.Properties.ReadOnly = true;
            this.txtCodEmpresaComissaoVendedor.Size = new System.Drawing.Size(50, 20);
            //
            // txtRazaoSocialComissaoVendedor
            //
            this.txtRazaoSocialComissaoVendedor.Location = new System.Drawing.Point(66, 36);
            this.txtRazaoSocialComissaoVendedor.Name = "txtRazaoSocialComissaoVendedor";
            this.txtRazaoSocialComissaoVendedor.Properties.ReadOnly = true;
            this.txtRazaoSocialComissaoVendedor.Size = new System.Drawing.Size(300, 20);
            //
            // txtCodVendedorComissaoVendedor
            //
            this.txtCodVendedorComissaoVendedor.Location = new System.Drawing.Point(374, 36);
            this.txtCodVendedorComissaoVendedor.Name = "txtCodVendedorComissaoVendedor";
            this.txtCodVendedorComissaoVendedor.Properties.ReadOnly = true;
            this.txtCodVendedorComissaoVendedor.Size = new System.Drawing.Size(50, 20);
            //
            // txtNomeVendedorComissaoVendedorFaixa
            //
            this.txtNomeVendedorComissaoVendedorFaixa.Location = new System.Drawing.Point(432, 36);
            this.txtNomeVendedorComissaoVendedorFaixa.Name = "txtNomeVendedorComissaoVendedorFaixa";
            this.txtNomeVendedorComissaoVendedorFaixa.Properties.ReadOnly = true;
            this.txtNomeVendedorComissaoVendedorFaixa.Size = new System.Drawing.Size(300, 20);
            //
            // dgcComissaoVendedorFaixa
            //
            this.dgcComissaoVendedorFaixa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcComissaoVendedorFaixa.Location = new System.Drawing.Point(8, 64);
            this.dgcComissaoVendedorFaixa.MainView = this.gvComissaoVendedorFaixa;
            this.dgcComissaoVendedorFaixa.Name = "dgcComissaoVendedorFaixa";
            this.dgcComissaoVendedorFaixa.Size = new System.Drawing.Size(868, 420);
            this.dgcComissaoVendedorFaixa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComissaoVendedorFaixa});
            //
            // gvComissaoVendedorFaixa
            //
            this.gvComissaoVendedorFaixa.GridControl = this.dgcComissaoVendedorFaixa;
            this.gvComissaoVendedorFaixa.Name = "gvComissaoVendedorFaixa";
            this.gvComissaoVendedorFaixa.OptionsBehavior.Editable = false;
            //
            // tabComConvRecebidoSessentaDias
            //
            this.tabComConvRecebidoSessentaDias.Controls.Add(this.dgcConvRecSessentaDias);
            this.tabComConvRecebidoSessentaDias.Controls.Add(this.txtNomeVendedoConvRecSessentaDias);
            this.tabComConvRecebidoSessentaDias.Controls.Add(this.txtCodVendedorConvRecSessentaDias);
            this.tabComConvRecebidoSessentaDias.Controls.Add(this.txtRazaoSocialConvRecSessentaDias);
            this.tabComConvRecebidoSessentaDias.Controls.Add(this.txtCodEmpresaConvRecSessentaDias);
            this.tabComConvRecebidoSessentaDias.Controls.Add(this.btnExportarConvRecDatComp);
            this.tabComConvRecebidoSessentaDias.Controls.Add(this.btnConsultartabComConvRecebidoSessentaDias);
            this.tabComConvRecebidoSessentaDias.Controls.Add(this.dtFinalConvRecSessentaDias);
            this.tabComConvRecebidoSessentaDias.Controls.Add(this.dtInicialConvConvRecSessentaDias);
            this.tabComConvRecebidoSessentaDias.Name = "tabComConvRecebidoSessentaDias";
            this.tabComConvRecebidoSessentaDias.Text = "CONVÊNIO RECEBIDO EM ATÉ 60 DIAS";
            //
            // dtInicialConvConvRecSessentaDias
            //
            this.dtInicialConvConvRecSessentaDias.Location = new System.Drawing.Point(8, 8);
            this.dtInicialConvConvRecSessentaDias.Name = "dtInicialConvConvRecSessentaDias";
            this.dtInicialConvConvRecSessentaDias.Size = new System.Drawing.Size(110, 20);
            //
            // dtFinalConvRecSessentaDias
            //
            this.dtFinalConvRecSessentaDias.Location = new System.Drawing.Point(126, 8);
            this.dtFinalConvRecSessentaDias.Name = "dtFinalConvRecSessentaDias";
            this.dtFinalConvRecSessentaDias.Size = new System.Drawing.Size(110, 20);
            //
            // btnConsultartabComConvRecebidoSessentaDias
            //
            this.btnConsultartabComConvRecebidoSessentaDias.Location = new System.Drawing.Point(244, 6);
            this.btnConsultartabComConvRecebidoSessentaDias.Name = "btnConsultartabComConvRecebidoSessentaDias";
            this.btnConsultartabComConvRecebidoSessentaDias.Size = new System.Drawing.Size(90, 24);
            this.btnConsultartabComConvRecebidoSessentaDias.Text = "Consultar";
            this.btnConsultartabComConvRecebidoSessentaDias.Click += new System.EventHandler(this.btnConsultartabComConvRecebidoSessentaDias_Click);
            //
            // btnExportarConvRecDatComp
            //
            this.btnExportarConvRecDatComp.Location = new System.Drawing.Point(342, 6);
            this.btnExportarConvRecDatComp.Name = "btnExportarConvRecDatComp";
            this.btnExportarConvRecDatComp.Size = new System.Drawing.Size(90, 24);
            this.btnExportarConvRecDatComp.Text = "Exportar";
            this.btnExportarConvRecDatComp.Click += new System.EventHandler(this.btnExportarConvRecDatComp_Click);
            //
            // txtCodEmpresaConvRecSessentaDias
            //
            this.txtCodEmpresaConvRecSessentaDias.Location = new System.Drawing.Point(8, 36);
            this.txtCodEmpresaConvRecSessentaDias.Name = "txtCodEmpresaConvRecSessentaDias";
            this.txtCodEmpresaConvRecSessentaDias.Properties.ReadOnly = true;
            this.txtCodEmpresaConvRecSessentaDias.Size = new System.Drawing.Size(50, 20);
            //
            // txtRazaoSocialConvRecSessentaDias
            //
            this.txtRazaoSocialConvRecSessentaDias.Location = new System.Drawing.Point(66, 36);
            this.txtRazaoSocialConvRecSessentaDias.Name = "txtRazaoSocialConvRecSessentaDias";
            this.txtRazaoSocialConvRecSessentaDias.Properties.ReadOnly = true;
            this.txtRazaoSocialConvRecSessentaDias.Size = new System.Drawing.Size(300, 20);
            //
            // txtCodVendedorConvRecSessentaDias
            //
            this.txtCodVendedorConvRecSessentaDias.Location = new System.Drawing.Point(374, 36);
            this.txtCodVendedorConvRecSessentaDias.Name = "txtCodVendedorConvRecSessentaDias";
            this.txtCodVendedorConvRecSessentaDias.Properties.ReadOnly = true;
            this.txtCodVendedorConvRecSessentaDias.Size = new System.Drawing.Size(50, 20);
            //
            // txtNomeVendedoConvRecSessentaDias
            //
            this.txtNomeVendedoConvRecSessentaDias.Location = new System.Drawing.Point(432, 36);
            this.txtNomeVendedoConvRecSessentaDias.Name = "txtNomeVendedoConvRecSessentaDias";
            this.txtNomeVendedoConvRecSessentaDias.Properties.ReadOnly = true;
            this.txtNomeVendedoConvRecSessentaDias.Size = new System.Drawing.Size(300, 20);
            //
            // dgcConvRecSessentaDias
            //
            this.dgcConvRecSessentaDias.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcConvRecSessentaDias.Location = new System.Drawing.Point(8, 64);
            this.dgcConvRecSessentaDias.MainView = this.gvConvRecSessentaDias;
            this.dgcConvRecSessentaDias.Name = "dgcConvRecSessentaDias";
            this.dgcConvRecSessentaDias.Size = new System.Drawing.Size(868, 420);
            this.dgcConvRecSessentaDias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConvRecSessentaDias});
            //
            // gvConvRecSessentaDias
            //
            this.gvConvRecSessentaDias.GridControl = this.dgcConvRecSessentaDias;
            this.gvConvRecSessentaDias.Name = "gvConvRecSessentaDias";
            this.gvConvRecSessentaDias.OptionsBehavior.Editable = false;
            //
            // tabComConvDataBaixa
            //
            this.tabComConvDataBaixa.Controls.Add(this.dgcConvDataRece);
            this.tabComConvDataBaixa.Controls.Add(this.txtNomeVendedorConvDataRece);
            this.tabComConvDataBaixa.Controls.Add(this.txtCodVendedorConvDataRece);
            this.tabComConvDataBaixa.Controls.Add(this.txtRazaoSocialConvDataRece);
            this.tabComConvDataBaixa.Controls.Add(this.txtCodEmpresaConvDataRece);
            this.tabComConvDataBaixa.Controls.Add(this.btnExportarConvDataRece);
            this.tabComConvDataBaixa.Controls.Add(this.btnConsultaConvDataRece);
            this.tabComConvDataBaixa.Controls.Add(this.dtFinalConvDataRece);
            this.tabComConvDataBaixa.Controls.Add(this.dtInicialConvDataRece);
            this.tabComConvDataBaixa.Name = "tabComConvDataBaixa";
            this.tabComConvDataBaixa.Text = "CONVÊNIO POR DATA DE BAIXA";
            //
            // dtInicialConvDataRece
            //
            this.dtInicialConvDataRece.Location = new System.Drawing.Point(8, 8);
            this.dtInicialConvDataRece.Name = "dtInicialConvDataRece";
            this.dtInicialConvDataRece.Size = new System.Drawing.Size(110, 20);
            //
            // dtFinalConvDataRece
            //
            this.dtFinalConvDataRece.Location = new System.Drawing.Point(126, 8);
            this.dtFinalConvDataRece.Name = "dtFinalConvDataRece";
            this.dtFinalConvDataRece.Size = new System.Drawing.Size(110, 20);
            //
            // btnConsultaConvDataRece
            //
            this.btnConsultaConvDataRece.Location = new System.Drawing.Point(244, 6);
            this.btnConsultaConvDataRece.Name = "btnConsultaConvDataRece";
            this.btnConsultaConvDataRece.Size = new System.Drawing.Size(90, 24);
            this.btnConsultaConvDataRece.Text = "Consultar";
            this.btnConsultaConvDataRece.Click += new System.EventHandler(this.btnConsultaConvDataRece_Click);
            //
            // btnExportarConvDataRece
            //
            this.btnExportarConvDataRece.Location = new System.Drawing.Point(342, 6);
            this.btnExportarConvDataRece.Name = "btnExportarConvDataRece";
            this.btnExportarConvDataRece.Size = new System.Drawing.Size(90, 24);
            this.btnExportarConvDataRece.Text = "Exportar";
            this.btnExportarConvDataRece.Click += new System.EventHandler(this.btnExportarConvDataRece_Click);
            //
            // txtCodEmpresaConvDataRece
            //
            this.txtCodEmpresaConvDataRece.Location = new System.Drawing.Point(8, 36);
            this.txtCodEmpresaConvDataRece.Name = "txtCodEmpresaConvDataRece";
            this.txtCodEmpresaConvDataRece.Properties.ReadOnly = true;
            this.txtCodEmpresaConvDataRece.Size = new System.Drawing.Size(50, 20);
            //
            // txtRazaoSocialConvDataRece
            //
            this.txtRazaoSocialConvDataRece.Location = new System.Drawing.Point(66, 36);
            this.txtRazaoSocialConvDataRece.Name = "txtRazaoSocialConvDataRece";
            this.txtRazaoSocialConvDataRece.Properties.ReadOnly = true;
            this.txtRazaoSocialConvDataRece.Size = new System.Drawing.Size(300, 20);
            //
            // txtCodVendedorConvDataRece
            //
            this.txtCodVendedorConvDataRece.Location = new System.Drawing.Point(374, 36);
            this.txtCodVendedorConvDataRece.Name = "txtCodVendedorConvDataRece";
            this.txtCodVendedorConvDataRece.Properties.ReadOnly = true;
            this.txtCodVendedorConvDataRece.Size = new System.Drawing.Size(50, 20);
            //
            // txtNomeVendedorConvDataRece
            //
            this.txtNomeVendedorConvDataRece.Location = new System.Drawing.Point(432, 36);
            this.txtNomeVendedorConvDataRece.Name = "txtNomeVendedorConvDataRece";
            this.txtNomeVendedorConvDataRece.Properties.ReadOnly = true;
            this.txtNomeVendedorConvDataRece.Size = new System.Drawing.Size(300, 20);
            //
            // dgcConvDataRece
            //
            this.dgcConvDataRece.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcConvDataRece.Location = new System.Drawing.Point(8, 64);
            this.dgcConvDataRece.MainView = this.gvConvDataRece;
            this.dgcConvDataRece.Name = "dgcConvDataRece";
            this.dgcConvDataRece.Size = new System.Drawing.Size(868, 420);
            this.dgcConvDataRece.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConvDataRece});
            //
            // gvConvDataRece
            //
            this.gvConvDataRece.GridControl = this.dgcConvDataRece;
            this.gvConvDataRece.Name = "gvConvDataRece";
            this.gvConvDataRece.OptionsBehavior.Editable = false;
            //
            // FrmTabComissoes
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 520);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmTabComissoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COMISSÕES";
            this.Load += new System.EventHandler(this.FrmTabComissoes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcComissaoFaturamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcComissaoLucro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcComissaoVendedorFaixa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcConvRecSessentaDias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcConvDataRece)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraSplashScreen.SplashScreenManager ssm;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabComissaoFaturamento;
        private DevExpress.XtraEditors.DateEdit dtInicial;
        private DevExpress.XtraEditors.DateEdit dtFinal;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.SimpleButton btnExportarComissaoFaturamento;
        private DevExpress.XtraEditors.TextEdit txtCodEmpresa;
        private DevExpress.XtraEditors.TextEdit txtRazaoSocial;
        private DevExpress.XtraEditors.TextEdit txtCodVendedor;
        private DevExpress.XtraEditors.TextEdit txtNomeVendedor;
        private DevExpress.XtraGrid.GridControl dgcComissaoFaturamento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComissaoFaturamento;
        private DevExpress.XtraTab.XtraTabPage tabComissaoLucro;
        private DevExpress.XtraEditors.DateEdit dtInicialComissaoLucro;
        private DevExpress.XtraEditors.DateEdit dtFinalComissaoLucro;
        private DevExpress.XtraEditors.SimpleButton btnConsultarComissaoLucro;
        private DevExpress.XtraEditors.SimpleButton btnExportar;
        private DevExpress.XtraEditors.TextEdit txtCodEmpresaComissaoLucro;
        private DevExpress.XtraEditors.TextEdit txtRazaoSocialComissaoLucro;
        private DevExpress.XtraEditors.TextEdit txtCodVendedorComissaoLucro;
        private DevExpress.XtraEditors.TextEdit txtNomeVendedorComissaoLucro;
        private DevExpress.XtraGrid.GridControl dgcComissaoLucro;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComissaoLucro;
        private DevExpress.XtraTab.XtraTabPage tabComissaoVendedorFaixa;
        private DevExpress.XtraEditors.DateEdit dtInicialComissaoVendedorFaixa;
        private DevExpress.XtraEditors.DateEdit dtFinalComissaoVendedorFaixa;
        private DevExpress.XtraEditors.SimpleButton btnConsultarComissaoVendedorFaixa;
        private DevExpress.XtraEditors.SimpleButton btnExportarComissaoVendedor;
        private DevExpress.XtraEditors.TextEdit txtCodEmpresaComissaoVendedor;
        private DevExpress.XtraEditors.TextEdit txtRazaoSocialComissaoVendedor;
        private DevExpress.XtraEditors.TextEdit txtCodVendedorComissaoVendedor;
        private DevExpress.XtraEditors.TextEdit txtNomeVendedorComissaoVendedorFaixa;
        private DevExpress.XtraGrid.GridControl dgcComissaoVendedorFaixa;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComissaoVendedorFaixa;
        private DevExpress.XtraTab.XtraTabPage tabComConvRecebidoSessentaDias;
        private DevExpress.XtraEditors.DateEdit dtInicialConvConvRecSessentaDias;
        private DevExpress.XtraEditors.DateEdit dtFinalConvRecSessentaDias;
        private DevExpress.XtraEditors.SimpleButton btnConsultartabComConvRecebidoSessentaDias;
        private DevExpress.XtraEditors.SimpleButton btnExportarConvRecDatComp;
        private DevExpress.XtraEditors.TextEdit txtCodEmpresaConvRecSessentaDias;
        private DevExpress.XtraEditors.TextEdit txtRazaoSocialConvRecSessentaDias;
        private DevExpress.XtraEditors.TextEdit txtCodVendedorConvRecSessentaDias;
        private DevExpress.XtraEditors.TextEdit txtNomeVendedoConvRecSessentaDias;
        private DevExpress.XtraGrid.GridControl dgcConvRecSessentaDias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConvRecSessentaDias;
        private DevExpress.XtraTab.XtraTabPage tabComConvDataBaixa;
        private DevExpress.XtraEditors.DateEdit dtInicialConvDataRece;
        private DevExpress.XtraEditors.DateEdit dtFinalConvDataRece;
        private DevExpress.XtraEditors.SimpleButton btnConsultaConvDataRece;
        private DevExpress.XtraEditors.SimpleButton btnExportarConvDataRece;
        private DevExpress.XtraEditors.TextEdit txtCodEmpresaConvDataRece;
        private DevExpress.XtraEditors.TextEdit txtRazaoSocialConvDataRece;
        private DevExpress.XtraEditors.TextEdit txtCodVendedorConvDataRece;
        private DevExpress.XtraEditors.TextEdit txtNomeVendedorConvDataRece;
        private DevExpress.XtraGrid.GridControl dgcConvDataRece;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConvDataRece;
    }
}
