namespace BRINOFEN.PedidoEletronicoView
{
    partial class FrmCorrecao
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;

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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.colCorrelacionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.rgFiltros = new DevExpress.XtraEditors.RadioGroup();
            this.btnCorrelacionarAutomatica = new DevExpress.XtraEditors.SimpleButton();
            this.cbbDistribuidoras = new DevExpress.XtraEditors.LookUpEdit();
            this.distribuidoraBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgcProdDist = new DevExpress.XtraGrid.GridControl();
            this.distribuidoraProdutoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvProdDist = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodDistribuidora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodBarra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoFabrica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFracao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassificacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoLista = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndustria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoPromocao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstoque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgcProdLoja = new DevExpress.XtraGrid.GridControl();
            this.produtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvProdLoja = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodProdutoLoja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoProdutoLoja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodBarraLoja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeFabricanteLoja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ssm = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::BRINOFEN.PedidoEletronicoView.WaitForm1), false, false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgFiltros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDistribuidoras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distribuidoraBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdDist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distribuidoraProdutoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdDist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdLoja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.produtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdLoja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // colCorrelacionado
            // 
            this.colCorrelacionado.FieldName = "Correlacionado";
            this.colCorrelacionado.Name = "colCorrelacionado";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.rgFiltros);
            this.layoutControl1.Controls.Add(this.btnCorrelacionarAutomatica);
            this.layoutControl1.Controls.Add(this.cbbDistribuidoras);
            this.layoutControl1.Controls.Add(this.dgcProdDist);
            this.layoutControl1.Controls.Add(this.dgcProdLoja);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1438, 775);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // rgFiltros
            // 
            this.rgFiltros.Location = new System.Drawing.Point(861, 41);
            this.rgFiltros.Name = "rgFiltros";
            this.rgFiltros.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "CORRELACIONADOS"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "NÃO CORRELACIONADOS"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "TODOS")});
            this.rgFiltros.Size = new System.Drawing.Size(570, 25);
            this.rgFiltros.StyleController = this.layoutControl1;
            this.rgFiltros.TabIndex = 8;
            this.rgFiltros.SelectedIndexChanged += new System.EventHandler(this.rgFiltros_SelectedIndexChanged);
            // 
            // btnCorrelacionarAutomatica
            // 
            this.btnCorrelacionarAutomatica.ImageOptions.SvgImage = global::BRINOFEN.PedidoEletronicoView.Properties.Resources.charttype_linestacked100;
            this.btnCorrelacionarAutomatica.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnCorrelacionarAutomatica.Location = new System.Drawing.Point(1286, 7);
            this.btnCorrelacionarAutomatica.Name = "btnCorrelacionarAutomatica";
            this.btnCorrelacionarAutomatica.Size = new System.Drawing.Size(145, 30);
            this.btnCorrelacionarAutomatica.StyleController = this.layoutControl1;
            this.btnCorrelacionarAutomatica.TabIndex = 7;
            this.btnCorrelacionarAutomatica.Text = "Correlação Automática";
            this.btnCorrelacionarAutomatica.Click += new System.EventHandler(this.btnCorrelacionarAutomatica_Click);
            // 
            // cbbDistribuidoras
            // 
            this.cbbDistribuidoras.Location = new System.Drawing.Point(147, 7);
            this.cbbDistribuidoras.Name = "cbbDistribuidoras";
            this.cbbDistribuidoras.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbDistribuidoras.Properties.Appearance.Options.UseFont = true;
            this.cbbDistribuidoras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbDistribuidoras.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DistribuidoraFull", "DISTRIBUIDORA")});
            this.cbbDistribuidoras.Properties.DataSource = this.distribuidoraBindingSource;
            this.cbbDistribuidoras.Properties.DisplayMember = "DistribuidoraFull";
            this.cbbDistribuidoras.Properties.NullText = "SELECIONE UMA DISTRIBUIDORA";
            this.cbbDistribuidoras.Properties.ValueMember = "CodDistribuidora";
            this.cbbDistribuidoras.Size = new System.Drawing.Size(1090, 26);
            this.cbbDistribuidoras.StyleController = this.layoutControl1;
            this.cbbDistribuidoras.TabIndex = 6;
            this.cbbDistribuidoras.EditValueChanged += new System.EventHandler(this.cbbDistribuidoras_EditValueChanged);
            // 
            // distribuidoraBindingSource
            // 
            this.distribuidoraBindingSource.DataSource = typeof(global::BRINOFEN.PedidoEletronicoModel.Distribuidora);
            // 
            // dgcProdDist
            // 
            this.dgcProdDist.DataSource = this.distribuidoraProdutoBindingSource;
            this.dgcProdDist.Location = new System.Drawing.Point(721, 70);
            this.dgcProdDist.MainView = this.dgvProdDist;
            this.dgcProdDist.Name = "dgcProdDist";
            this.dgcProdDist.Size = new System.Drawing.Size(710, 698);
            this.dgcProdDist.TabIndex = 5;
            this.dgcProdDist.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvProdDist});
            this.dgcProdDist.Click += new System.EventHandler(this.dgcProdDist_Click);
            // 
            // distribuidoraProdutoBindingSource
            // 
            this.distribuidoraProdutoBindingSource.DataSource = typeof(global::BRINOFEN.PedidoEletronicoModel.DistribuidoraProduto);
            // 
            // dgvProdDist
            // 
            this.dgvProdDist.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProduto,
            this.colCodDistribuidora,
            this.colDistribuidora,
            this.colCodBarra,
            this.colDescricaoProduto,
            this.colPrecoFabrica,
            this.colPrecoMaximo,
            this.colFracao,
            this.colClassificacao,
            this.colTipoLista,
            this.colIndustria,
            this.colPrecoVenda,
            this.colPrecoPromocao,
            this.colEstoque,
            this.colCorrelacionado});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colCorrelacionado;
            gridFormatRule1.Name = "RegraCorrelacionado";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Appearance.Options.UseFont = true;
            formatConditionRuleExpression1.Expression = "[Correlacionado] = True";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colCorrelacionado;
            gridFormatRule2.Name = "RegraCorrelacionadoFalso";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Appearance.Options.UseFont = true;
            formatConditionRuleExpression2.Expression = "[Correlacionado] = False";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            this.dgvProdDist.FormatRules.Add(gridFormatRule1);
            this.dgvProdDist.FormatRules.Add(gridFormatRule2);
            this.dgvProdDist.GridControl = this.dgcProdDist;
            this.dgvProdDist.Name = "dgvProdDist";
            this.dgvProdDist.OptionsBehavior.Editable = false;
            this.dgvProdDist.OptionsFind.AlwaysVisible = true;
            this.dgvProdDist.OptionsFind.FindDelay = 500;
            this.dgvProdDist.OptionsView.ShowAutoFilterRow = true;
            this.dgvProdDist.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ApplyButton;
            this.dgvProdDist.OptionsView.ShowGroupPanel = false;
            this.dgvProdDist.OptionsView.ShowViewCaption = true;
            this.dgvProdDist.ViewCaption = "LISTA DE PRODUTO DA DISTRIBUIDORA";
            // 
            // colCodProduto
            // 
            this.colCodProduto.FieldName = "CodProduto";
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 0;
            this.colCodProduto.Width = 110;
            // 
            // colCodDistribuidora
            // 
            this.colCodDistribuidora.FieldName = "CodDistribuidora";
            this.colCodDistribuidora.Name = "colCodDistribuidora";
            this.colCodDistribuidora.Width = 137;
            // 
            // colDistribuidora
            // 
            this.colDistribuidora.FieldName = "Distribuidora";
            this.colDistribuidora.Name = "colDistribuidora";
            // 
            // colCodBarra
            // 
            this.colCodBarra.FieldName = "CodBarra";
            this.colCodBarra.Name = "colCodBarra";
            this.colCodBarra.Visible = true;
            this.colCodBarra.VisibleIndex = 2;
            this.colCodBarra.Width = 143;
            // 
            // colDescricaoProduto
            // 
            this.colDescricaoProduto.FieldName = "DescricaoProduto";
            this.colDescricaoProduto.Name = "colDescricaoProduto";
            this.colDescricaoProduto.Visible = true;
            this.colDescricaoProduto.VisibleIndex = 1;
            this.colDescricaoProduto.Width = 143;
            // 
            // colPrecoFabrica
            // 
            this.colPrecoFabrica.FieldName = "PrecoFabrica";
            this.colPrecoFabrica.Name = "colPrecoFabrica";
            this.colPrecoFabrica.Width = 45;
            // 
            // colPrecoMaximo
            // 
            this.colPrecoMaximo.FieldName = "PrecoMaximo";
            this.colPrecoMaximo.Name = "colPrecoMaximo";
            this.colPrecoMaximo.Width = 45;
            // 
            // colFracao
            // 
            this.colFracao.FieldName = "Fracao";
            this.colFracao.Name = "colFracao";
            // 
            // colClassificacao
            // 
            this.colClassificacao.FieldName = "Classificacao";
            this.colClassificacao.Name = "colClassificacao";
            this.colClassificacao.Width = 45;
            // 
            // colTipoLista
            // 
            this.colTipoLista.FieldName = "TipoLista";
            this.colTipoLista.Name = "colTipoLista";
            this.colTipoLista.Width = 143;
            // 
            // colIndustria
            // 
            this.colIndustria.FieldName = "Industria";
            this.colIndustria.Name = "colIndustria";
            this.colIndustria.Visible = true;
            this.colIndustria.VisibleIndex = 3;
            this.colIndustria.Width = 148;
            // 
            // colPrecoVenda
            // 
            this.colPrecoVenda.FieldName = "PrecoVenda";
            this.colPrecoVenda.Name = "colPrecoVenda";
            this.colPrecoVenda.Width = 45;
            // 
            // colPrecoPromocao
            // 
            this.colPrecoPromocao.FieldName = "PrecoPromocao";
            this.colPrecoPromocao.Name = "colPrecoPromocao";
            this.colPrecoPromocao.Width = 45;
            // 
            // colEstoque
            // 
            this.colEstoque.FieldName = "Estoque";
            this.colEstoque.Name = "colEstoque";
            this.colEstoque.Width = 55;
            // 
            // dgcProdLoja
            // 
            this.dgcProdLoja.DataSource = this.produtoBindingSource;
            this.dgcProdLoja.Location = new System.Drawing.Point(7, 70);
            this.dgcProdLoja.MainView = this.dgvProdLoja;
            this.dgcProdLoja.Name = "dgcProdLoja";
            this.dgcProdLoja.Size = new System.Drawing.Size(710, 698);
            this.dgcProdLoja.TabIndex = 4;
            this.dgcProdLoja.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvProdLoja});
            // 
            // produtoBindingSource
            // 
            this.produtoBindingSource.DataSource = typeof(global::EvveTia.Classes.Produtos.Produto);
            // 
            // dgvProdLoja
            // 
            this.dgvProdLoja.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProdutoLoja,
            this.colDescricaoProdutoLoja,
            this.colCodBarraLoja,
            this.colNomeFabricanteLoja});
            this.dgvProdLoja.GridControl = this.dgcProdLoja;
            this.dgvProdLoja.Name = "dgvProdLoja";
            this.dgvProdLoja.OptionsBehavior.Editable = false;
            this.dgvProdLoja.OptionsFind.AlwaysVisible = true;
            this.dgvProdLoja.OptionsFind.FindDelay = 500;
            this.dgvProdLoja.OptionsView.ShowAutoFilterRow = true;
            this.dgvProdLoja.OptionsView.ShowGroupPanel = false;
            this.dgvProdLoja.OptionsView.ShowViewCaption = true;
            this.dgvProdLoja.ViewCaption = "LISTA DE PRODUTOS DA LOJA";
            this.dgvProdLoja.DoubleClick += new System.EventHandler(this.dgvProdLoja_DoubleClick);
            // 
            // colCodProdutoLoja
            // 
            this.colCodProdutoLoja.FieldName = "CodProduto";
            this.colCodProdutoLoja.Name = "colCodProdutoLoja";
            this.colCodProdutoLoja.Visible = true;
            this.colCodProdutoLoja.VisibleIndex = 0;
            // 
            // colDescricaoProdutoLoja
            // 
            this.colDescricaoProdutoLoja.FieldName = "DescricaoProduto";
            this.colDescricaoProdutoLoja.Name = "colDescricaoProdutoLoja";
            this.colDescricaoProdutoLoja.Visible = true;
            this.colDescricaoProdutoLoja.VisibleIndex = 1;
            // 
            // colCodBarraLoja
            // 
            this.colCodBarraLoja.FieldName = "CodBarra";
            this.colCodBarraLoja.Name = "colCodBarraLoja";
            this.colCodBarraLoja.Visible = true;
            this.colCodBarraLoja.VisibleIndex = 2;
            // 
            // colNomeFabricanteLoja
            // 
            this.colNomeFabricanteLoja.FieldName = "NomeFabricante";
            this.colNomeFabricanteLoja.Name = "colNomeFabricanteLoja";
            this.colNomeFabricanteLoja.Visible = true;
            this.colNomeFabricanteLoja.VisibleIndex = 3;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem5});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(1438, 775);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dgcProdLoja;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 63);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(714, 702);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dgcProdDist;
            this.layoutControlItem2.Location = new System.Drawing.Point(714, 63);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(714, 702);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.cbbDistribuidoras;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1234, 34);
            this.layoutControlItem3.Text = "DISTRIBUIDORA";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnCorrelacionarAutomatica;
            this.layoutControlItem4.Location = new System.Drawing.Point(1279, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(149, 34);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(149, 34);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(149, 34);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1234, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(45, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(45, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(45, 34);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 34);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(714, 29);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.rgFiltros;
            this.layoutControlItem5.Location = new System.Drawing.Point(714, 34);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(714, 29);
            this.layoutControlItem5.Text = "Filtros";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(137, 19);
            // 
            // ssm
            // 
            this.ssm.ClosingDelay = 500;
            // 
            // FrmCorrecao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1438, 775);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmCorrecao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Correlações de produtos Pedido";
            this.Load += new System.EventHandler(this.FrmCorrecao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgFiltros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDistribuidoras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distribuidoraBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdDist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distribuidoraProdutoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdDist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdLoja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.produtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdLoja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit cbbDistribuidoras;
        private DevExpress.XtraGrid.GridControl dgcProdDist;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvProdDist;
        private DevExpress.XtraGrid.GridControl dgcProdLoja;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvProdLoja;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.BindingSource distribuidoraBindingSource;
        private System.Windows.Forms.BindingSource distribuidoraProdutoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colCodDistribuidora;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidora;
        private DevExpress.XtraGrid.Columns.GridColumn colCodBarra;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoFabrica;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoMaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colFracao;
        private DevExpress.XtraGrid.Columns.GridColumn colClassificacao;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoLista;
        private DevExpress.XtraGrid.Columns.GridColumn colIndustria;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoVenda;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoPromocao;
        private DevExpress.XtraGrid.Columns.GridColumn colEstoque;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrelacionado;
        private System.Windows.Forms.BindingSource produtoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProdutoLoja;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoProdutoLoja;
        private DevExpress.XtraGrid.Columns.GridColumn colCodBarraLoja;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeFabricanteLoja;
        private DevExpress.XtraEditors.SimpleButton btnCorrelacionarAutomatica;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraSplashScreen.SplashScreenManager ssm;
        private DevExpress.XtraEditors.RadioGroup rgFiltros;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
