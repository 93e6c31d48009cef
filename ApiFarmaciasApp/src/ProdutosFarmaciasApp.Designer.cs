namespace ApiFarmaciasApp.Forms
{
    partial class ProdutosFarmaciasApp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProdutosFarmaciasApp));
            this.dgcProdutos = new DevExpress.XtraGrid.GridControl();
            this.dgvProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodBarra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoPrecificacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoFabrica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoPromocao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataValPromocao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidadeApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.btnCarregar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviarOfertas = new DevExpress.XtraEditors.SimpleButton();
            this.btnFiltarOfertasLancadas = new DevExpress.XtraEditors.SimpleButton();
            this.luePrecoReferencia = new DevExpress.XtraEditors.LookUpEdit();
            this.checkTipoValor = new DevExpress.XtraEditors.CheckButton();
            this.spinValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblCampoAlterar = new DevExpress.XtraEditors.LabelControl();
            this.btnAplicar = new DevExpress.XtraEditors.SimpleButton();
            this.dtPromocao = new DevExpress.XtraEditors.DateEdit();
            this.lblFiltro = new DevExpress.XtraEditors.LabelControl();
            this.btnDiferencaEnvio = new DevExpress.XtraEditors.SimpleButton();
            this.splash = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.btnResetarOfertas = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePrecoReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPromocao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPromocao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dgcProdutos
            // 
            this.dgcProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcProdutos.Location = new System.Drawing.Point(12, 97);
            this.dgcProdutos.MainView = this.dgvProdutos;
            this.dgcProdutos.Name = "dgcProdutos";
            this.dgcProdutos.Size = new System.Drawing.Size(1331, 539);
            this.dgcProdutos.TabIndex = 0;
            this.dgcProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvProdutos});
            // 
            // dgvProdutos
            // 
            this.dgvProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProduto,
            this.colCodBarra,
            this.colDescricaoProduto,
            this.colDescricaoPrecificacao,
            this.colLinha,
            this.colPrecoCusto,
            this.colPrecoFabrica,
            this.colPrecoVenda,
            this.colPrecoApp,
            this.colDataEnvio,
            this.colPrecoMaximo,
            this.colPrecoPromocao,
            this.colDataValPromocao,
            this.colQuantidade,
            this.colQuantidadeApp});
            this.dgvProdutos.GridControl = this.dgcProdutos;
            this.dgvProdutos.Name = "dgvProdutos";
            this.dgvProdutos.OptionsSelection.CheckBoxSelectorField = "Selecao";
            this.dgvProdutos.OptionsSelection.MultiSelect = true;
            this.dgvProdutos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.dgvProdutos.OptionsView.ShowGroupPanel = false;
            this.dgvProdutos.Tag = "SELECIONAR";
            this.dgvProdutos.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.dgvProdutos_FocusedColumnChanged);
            this.dgvProdutos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.dgvProdutos_ValidatingEditor);
            this.dgvProdutos.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.dgvProdutos_InvalidValueException);
            // 
            // colCodProduto
            // 
            this.colCodProduto.Caption = "CODPRODUTO";
            this.colCodProduto.FieldName = "CodProduto";
            this.colCodProduto.MinWidth = 19;
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.OptionsColumn.AllowEdit = false;
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 1;
            this.colCodProduto.Width = 70;
            // 
            // colCodBarra
            // 
            this.colCodBarra.Caption = "CODBARRA";
            this.colCodBarra.FieldName = "CodBarra";
            this.colCodBarra.MinWidth = 19;
            this.colCodBarra.Name = "colCodBarra";
            this.colCodBarra.OptionsColumn.AllowEdit = false;
            this.colCodBarra.Visible = true;
            this.colCodBarra.VisibleIndex = 2;
            this.colCodBarra.Width = 70;
            // 
            // colDescricaoProduto
            // 
            this.colDescricaoProduto.Caption = "DESCRIÇÃO PRODUTO";
            this.colDescricaoProduto.FieldName = "DescricaoProduto";
            this.colDescricaoProduto.MinWidth = 19;
            this.colDescricaoProduto.Name = "colDescricaoProduto";
            this.colDescricaoProduto.OptionsColumn.AllowEdit = false;
            this.colDescricaoProduto.Visible = true;
            this.colDescricaoProduto.VisibleIndex = 3;
            this.colDescricaoProduto.Width = 70;
            // 
            // colDescricaoPrecificacao
            // 
            this.colDescricaoPrecificacao.Caption = "DESCRIÇÃO PRECIFICAÇÃO";
            this.colDescricaoPrecificacao.FieldName = "DescricaoPrecificacao";
            this.colDescricaoPrecificacao.MinWidth = 19;
            this.colDescricaoPrecificacao.Name = "colDescricaoPrecificacao";
            this.colDescricaoPrecificacao.OptionsColumn.AllowEdit = false;
            this.colDescricaoPrecificacao.Visible = true;
            this.colDescricaoPrecificacao.VisibleIndex = 4;
            this.colDescricaoPrecificacao.Width = 70;
            // 
            // colLinha
            // 
            this.colLinha.Caption = "LINHA";
            this.colLinha.FieldName = "Linha";
            this.colLinha.MinWidth = 19;
            this.colLinha.Name = "colLinha";
            this.colLinha.OptionsColumn.AllowEdit = false;
            this.colLinha.Visible = true;
            this.colLinha.VisibleIndex = 5;
            this.colLinha.Width = 70;
            // 
            // colPrecoCusto
            // 
            this.colPrecoCusto.Caption = "PREÇO CUSTO";
            this.colPrecoCusto.FieldName = "PrecoCusto";
            this.colPrecoCusto.MinWidth = 19;
            this.colPrecoCusto.Name = "colPrecoCusto";
            this.colPrecoCusto.OptionsColumn.AllowEdit = false;
            this.colPrecoCusto.Visible = true;
            this.colPrecoCusto.VisibleIndex = 6;
            this.colPrecoCusto.Width = 70;
            // 
            // colPrecoFabrica
            // 
            this.colPrecoFabrica.Caption = "PREÇO FÁBRICA";
            this.colPrecoFabrica.FieldName = "PrecoFabrica";
            this.colPrecoFabrica.MinWidth = 19;
            this.colPrecoFabrica.Name = "colPrecoFabrica";
            this.colPrecoFabrica.OptionsColumn.AllowEdit = false;
            this.colPrecoFabrica.Visible = true;
            this.colPrecoFabrica.VisibleIndex = 7;
            this.colPrecoFabrica.Width = 70;
            // 
            // colPrecoVenda
            // 
            this.colPrecoVenda.Caption = "PREÇO VENDA";
            this.colPrecoVenda.FieldName = "PrecoVenda";
            this.colPrecoVenda.MinWidth = 19;
            this.colPrecoVenda.Name = "colPrecoVenda";
            this.colPrecoVenda.Visible = true;
            this.colPrecoVenda.VisibleIndex = 8;
            this.colPrecoVenda.Width = 70;
            // 
            // colPrecoApp
            // 
            this.colPrecoApp.Caption = "PREÇO APP";
            this.colPrecoApp.FieldName = "PrecoApp";
            this.colPrecoApp.MinWidth = 19;
            this.colPrecoApp.Name = "colPrecoApp";
            this.colPrecoApp.OptionsColumn.AllowEdit = false;
            this.colPrecoApp.Visible = true;
            this.colPrecoApp.VisibleIndex = 9;
            this.colPrecoApp.Width = 70;
            // 
            // colDataEnvio
            // 
            this.colDataEnvio.Caption = "DATA ENVIO";
            this.colDataEnvio.FieldName = "DataEnvio";
            this.colDataEnvio.MinWidth = 19;
            this.colDataEnvio.Name = "colDataEnvio";
            this.colDataEnvio.OptionsColumn.AllowEdit = false;
            this.colDataEnvio.Visible = true;
            this.colDataEnvio.VisibleIndex = 10;
            this.colDataEnvio.Width = 70;
            // 
            // colPrecoMaximo
            // 
            this.colPrecoMaximo.Caption = "PREÇO MÁXIMO";
            this.colPrecoMaximo.FieldName = "PrecoMaximo";
            this.colPrecoMaximo.MinWidth = 19;
            this.colPrecoMaximo.Name = "colPrecoMaximo";
            this.colPrecoMaximo.OptionsColumn.AllowEdit = false;
            this.colPrecoMaximo.Visible = true;
            this.colPrecoMaximo.VisibleIndex = 11;
            this.colPrecoMaximo.Width = 70;
            // 
            // colPrecoPromocao
            // 
            this.colPrecoPromocao.Caption = "PREÇO PROMOCAO";
            this.colPrecoPromocao.FieldName = "PrecoPromocao";
            this.colPrecoPromocao.MinWidth = 19;
            this.colPrecoPromocao.Name = "colPrecoPromocao";
            this.colPrecoPromocao.Visible = true;
            this.colPrecoPromocao.VisibleIndex = 12;
            this.colPrecoPromocao.Width = 70;
            // 
            // colDataValPromocao
            // 
            this.colDataValPromocao.Caption = "DATA VAL PROMOÇÃO";
            this.colDataValPromocao.FieldName = "DataValPromocao";
            this.colDataValPromocao.MinWidth = 19;
            this.colDataValPromocao.Name = "colDataValPromocao";
            this.colDataValPromocao.Visible = true;
            this.colDataValPromocao.VisibleIndex = 13;
            this.colDataValPromocao.Width = 70;
            // 
            // colQuantidade
            // 
            this.colQuantidade.Caption = "QUANTIDADE";
            this.colQuantidade.FieldName = "Quantidade";
            this.colQuantidade.MinWidth = 19;
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.OptionsColumn.AllowEdit = false;
            this.colQuantidade.Visible = true;
            this.colQuantidade.VisibleIndex = 14;
            this.colQuantidade.Width = 70;
            // 
            // colQuantidadeApp
            // 
            this.colQuantidadeApp.Caption = "QUANTIDADE APP";
            this.colQuantidadeApp.FieldName = "QuantidadeApp";
            this.colQuantidadeApp.MinWidth = 19;
            this.colQuantidadeApp.Name = "colQuantidadeApp";
            this.colQuantidadeApp.OptionsColumn.AllowEdit = false;
            this.colQuantidadeApp.Visible = true;
            this.colQuantidadeApp.VisibleIndex = 15;
            this.colQuantidadeApp.Width = 70;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AccessibleDescription = "FECHAMENTO DE OPERADOR LOJA.:";
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.Red;
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.Blue;
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseTextOptions = true;
            this.lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitulo.Location = new System.Drawing.Point(9, 9);
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(2);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(1423, 18);
            this.lblTitulo.TabIndex = 395;
            this.lblTitulo.Text = "PRODUTOS";
            // 
            // btnCarregar
            // 
            this.btnCarregar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCarregar.Appearance.Options.UseFont = true;
            this.btnCarregar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCarregar.ImageOptions.Image")));
            this.btnCarregar.Location = new System.Drawing.Point(13, 38);
            this.btnCarregar.Margin = new System.Windows.Forms.Padding(2);
            this.btnCarregar.Name = "btnCarregar";
            this.btnCarregar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnCarregar.Size = new System.Drawing.Size(101, 36);
            this.btnCarregar.TabIndex = 397;
            this.btnCarregar.Text = "Carregar";
            this.btnCarregar.Click += new System.EventHandler(this.btnCarregar_Click);
            // 
            // btnEnviarOfertas
            // 
            this.btnEnviarOfertas.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnviarOfertas.Appearance.Options.UseFont = true;
            this.btnEnviarOfertas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviarOfertas.ImageOptions.Image")));
            this.btnEnviarOfertas.Location = new System.Drawing.Point(118, 38);
            this.btnEnviarOfertas.Margin = new System.Windows.Forms.Padding(2);
            this.btnEnviarOfertas.Name = "btnEnviarOfertas";
            this.btnEnviarOfertas.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEnviarOfertas.Size = new System.Drawing.Size(166, 36);
            this.btnEnviarOfertas.TabIndex = 396;
            this.btnEnviarOfertas.Tag = "Gravar";
            this.btnEnviarOfertas.Text = "Enviar Ofertas";
            this.btnEnviarOfertas.Click += new System.EventHandler(this.btnEnviarOfertas_Click);
            // 
            // btnFiltarOfertasLancadas
            // 
            this.btnFiltarOfertasLancadas.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltarOfertasLancadas.Appearance.Options.UseFont = true;
            this.btnFiltarOfertasLancadas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltarOfertasLancadas.ImageOptions.Image")));
            this.btnFiltarOfertasLancadas.Location = new System.Drawing.Point(288, 43);
            this.btnFiltarOfertasLancadas.Margin = new System.Windows.Forms.Padding(2);
            this.btnFiltarOfertasLancadas.Name = "btnFiltarOfertasLancadas";
            this.btnFiltarOfertasLancadas.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFiltarOfertasLancadas.Size = new System.Drawing.Size(218, 25);
            this.btnFiltarOfertasLancadas.TabIndex = 404;
            this.btnFiltarOfertasLancadas.Tag = "Gravar";
            this.btnFiltarOfertasLancadas.Text = "Visualizar Ofertas Lançadas";
            this.btnFiltarOfertasLancadas.Click += new System.EventHandler(this.btnFiltarOfertasLancadas_Click);
            // 
            // luePrecoReferencia
            // 
            this.luePrecoReferencia.Location = new System.Drawing.Point(992, 49);
            this.luePrecoReferencia.Margin = new System.Windows.Forms.Padding(2);
            this.luePrecoReferencia.Name = "luePrecoReferencia";
            this.luePrecoReferencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePrecoReferencia.Properties.NullText = "SELECIONAR";
            this.luePrecoReferencia.Size = new System.Drawing.Size(109, 20);
            this.luePrecoReferencia.TabIndex = 403;
            this.luePrecoReferencia.EditValueChanged += new System.EventHandler(this.luePrecoReferencia_EditValueChanged);
            // 
            // checkTipoValor
            // 
            this.checkTipoValor.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkTipoValor.Appearance.Options.UseFont = true;
            this.checkTipoValor.Appearance.Options.UseForeColor = true;
            this.checkTipoValor.Location = new System.Drawing.Point(1178, 39);
            this.checkTipoValor.Margin = new System.Windows.Forms.Padding(2);
            this.checkTipoValor.Name = "checkTipoValor";
            this.checkTipoValor.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.checkTipoValor.Size = new System.Drawing.Size(32, 35);
            this.checkTipoValor.TabIndex = 402;
            this.checkTipoValor.Text = "%";
            this.checkTipoValor.CheckedChanged += new System.EventHandler(this.checkTipoValor_CheckedChanged);
            // 
            // spinValor
            // 
            this.spinValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinValor.Location = new System.Drawing.Point(1106, 49);
            this.spinValor.Margin = new System.Windows.Forms.Padding(2);
            this.spinValor.Name = "spinValor";
            this.spinValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinValor.Properties.Mask.EditMask = "C2";
            this.spinValor.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.spinValor.Size = new System.Drawing.Size(68, 20);
            this.spinValor.TabIndex = 401;
            // 
            // lblCampoAlterar
            // 
            this.lblCampoAlterar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCampoAlterar.Appearance.Options.UseFont = true;
            this.lblCampoAlterar.Location = new System.Drawing.Point(884, 49);
            this.lblCampoAlterar.Margin = new System.Windows.Forms.Padding(2);
            this.lblCampoAlterar.Name = "lblCampoAlterar";
            this.lblCampoAlterar.Size = new System.Drawing.Size(88, 14);
            this.lblCampoAlterar.TabIndex = 400;
            this.lblCampoAlterar.Text = "Campo Alterar";
            // 
            // btnAplicar
            // 
            this.btnAplicar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicar.Appearance.Options.UseFont = true;
            this.btnAplicar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAplicar.ImageOptions.Image")));
            this.btnAplicar.Location = new System.Drawing.Point(1252, 44);
            this.btnAplicar.Margin = new System.Windows.Forms.Padding(2);
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnAplicar.Size = new System.Drawing.Size(88, 25);
            this.btnAplicar.TabIndex = 399;
            this.btnAplicar.Text = "Aplicar";
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // dtPromocao
            // 
            this.dtPromocao.EditValue = null;
            this.dtPromocao.Location = new System.Drawing.Point(1025, 48);
            this.dtPromocao.Margin = new System.Windows.Forms.Padding(2);
            this.dtPromocao.Name = "dtPromocao";
            this.dtPromocao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPromocao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPromocao.Size = new System.Drawing.Size(109, 20);
            this.dtPromocao.TabIndex = 405;
            // 
            // lblFiltro
            // 
            this.lblFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiltro.Appearance.Options.UseFont = true;
            this.lblFiltro.Location = new System.Drawing.Point(13, 78);
            this.lblFiltro.Margin = new System.Windows.Forms.Padding(2);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Size = new System.Drawing.Size(0, 14);
            this.lblFiltro.TabIndex = 407;
            // 
            // btnDiferencaEnvio
            // 
            this.btnDiferencaEnvio.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiferencaEnvio.Appearance.Options.UseFont = true;
            this.btnDiferencaEnvio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDiferencaEnvio.ImageOptions.Image")));
            this.btnDiferencaEnvio.Location = new System.Drawing.Point(511, 43);
            this.btnDiferencaEnvio.Margin = new System.Windows.Forms.Padding(2);
            this.btnDiferencaEnvio.Name = "btnDiferencaEnvio";
            this.btnDiferencaEnvio.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnDiferencaEnvio.Size = new System.Drawing.Size(211, 25);
            this.btnDiferencaEnvio.TabIndex = 408;
            this.btnDiferencaEnvio.Tag = "Gravar";
            this.btnDiferencaEnvio.Text = "Filtrar Atualizações";
            this.btnDiferencaEnvio.Click += new System.EventHandler(this.btnDiferencaEnvio_Click);
            // 
            // splash
            // 
            this.splash.ClosingDelay = 500;
            // 
            // btnResetarOfertas
            // 
            this.btnResetarOfertas.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetarOfertas.Appearance.Options.UseFont = true;
            this.btnResetarOfertas.Enabled = false;
            this.btnResetarOfertas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnResetarOfertas.ImageOptions.Image")));
            this.btnResetarOfertas.Location = new System.Drawing.Point(725, 40);
            this.btnResetarOfertas.Margin = new System.Windows.Forms.Padding(2);
            this.btnResetarOfertas.Name = "btnResetarOfertas";
            this.btnResetarOfertas.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnResetarOfertas.Size = new System.Drawing.Size(155, 31);
            this.btnResetarOfertas.TabIndex = 409;
            this.btnResetarOfertas.Tag = "Gravar";
            this.btnResetarOfertas.Text = "Resetar Ofertas";
            this.btnResetarOfertas.Visible = false;
            this.btnResetarOfertas.Click += new System.EventHandler(this.btnResetarOfertas_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.AllowHtmlString = true;
            this.labelControl2.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(13, 642);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(497, 36);
            this.labelControl2.TabIndex = 410;
            this.labelControl2.Text = "AS ALTERAÇÕES REALIZADAS NESSA TELA SÓ É APLICADA A BASE DE DADOS DO APLICATIVO";
            // 
            // ProdutosFarmaciasApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(218)))), ((int)(((byte)(237)))));
            this.ClientSize = new System.Drawing.Size(1355, 677);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnResetarOfertas);
            this.Controls.Add(this.btnDiferencaEnvio);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.dtPromocao);
            this.Controls.Add(this.btnFiltarOfertasLancadas);
            this.Controls.Add(this.luePrecoReferencia);
            this.Controls.Add(this.checkTipoValor);
            this.Controls.Add(this.spinValor);
            this.Controls.Add(this.lblCampoAlterar);
            this.Controls.Add(this.btnAplicar);
            this.Controls.Add(this.btnCarregar);
            this.Controls.Add(this.btnEnviarOfertas);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.dgcProdutos);
            this.Name = "ProdutosFarmaciasApp";
            this.Text = "Produtos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ProdutosFarmaciasApp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePrecoReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPromocao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPromocao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl dgcProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvProdutos;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraEditors.SimpleButton btnCarregar;
        private DevExpress.XtraEditors.SimpleButton btnEnviarOfertas;
        private DevExpress.XtraEditors.SimpleButton btnFiltarOfertasLancadas;
        private DevExpress.XtraEditors.LookUpEdit luePrecoReferencia;
        private DevExpress.XtraEditors.CheckButton checkTipoValor;
        private DevExpress.XtraEditors.SpinEdit spinValor;
        private DevExpress.XtraEditors.LabelControl lblCampoAlterar;
        private DevExpress.XtraEditors.SimpleButton btnAplicar;
        private DevExpress.XtraEditors.DateEdit dtPromocao;
        private DevExpress.XtraEditors.LabelControl lblFiltro;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colCodBarra;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoPrecificacao;
        private DevExpress.XtraGrid.Columns.GridColumn colLinha;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoCusto;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoFabrica;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoVenda;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoApp;
        private DevExpress.XtraGrid.Columns.GridColumn colDataEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoMaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoPromocao;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValPromocao;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidadeApp;
        private DevExpress.XtraEditors.SimpleButton btnDiferencaEnvio;
        private DevExpress.XtraSplashScreen.SplashScreenManager splash;
        private DevExpress.XtraEditors.SimpleButton btnResetarOfertas;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
