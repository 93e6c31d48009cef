namespace Balcao.SNGPC
{
    partial class FrmCadastroReceita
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txtNomePaciente = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.BtnNovaReceita = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSalvarReceita = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnExcluirReceita = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnReceitaAnterior = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnProxima = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnPesquisar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSair = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnInformacao = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnExcluirItem = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddItem = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.loeUsuProlongado = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAvulso = new DevExpress.XtraEditors.LabelControl();
            this.txtLoteAvulso = new DevExpress.XtraEditors.TextEdit();
            this.dgcProdutos = new DevExpress.XtraGrid.GridControl();
            this.dgvProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.loeLote = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricaoProduto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodProduto = new DevExpress.XtraEditors.ButtonEdit();
            this.txtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.loeNomePrescritor = new DevExpress.XtraEditors.LookUpEdit();
            this.prescritoresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtNumeroCrm = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.loeConselho = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.loeUfPrescritor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtCid = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.loeTipoIdade = new DevExpress.XtraEditors.LookUpEdit();
            this.loeNomeComprador = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.loeOrgaoExpeditorComprador = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtNumeroDocumentoComprador = new DevExpress.XtraEditors.TextEdit();
            this.tpComprador = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.loeTipoDocumentoComprador = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.loeUfDocumentoComprador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tcPessoa = new DevExpress.XtraTab.XtraTabControl();
            this.tpPaciente = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.loeTipoSexo = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.loeCid = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtIdade = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.loeTipoReceita = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dtpDataEmissaoReceita = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtpDataCadastroReceita = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNumeroReceita = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtControle = new DevExpress.XtraEditors.TextEdit();
            this.panelPrescritor = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePaciente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loeUsuProlongado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoteAvulso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeNomePrescritor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescritoresBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCrm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeConselho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeUfPrescritor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeTipoIdade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeNomeComprador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeOrgaoExpeditorComprador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumentoComprador.Properties)).BeginInit();
            this.tpComprador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loeTipoDocumentoComprador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeUfDocumentoComprador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcPessoa)).BeginInit();
            this.tcPessoa.SuspendLayout();
            this.tpPaciente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeTipoSexo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeCid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeTipoReceita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataEmissaoReceita.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataEmissaoReceita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataCadastroReceita.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataCadastroReceita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroReceita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControle.Properties)).BeginInit();
            this.panelPrescritor.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNomePaciente
            // 
            this.txtNomePaciente.EnterMoveNextControl = true;
            this.txtNomePaciente.Location = new System.Drawing.Point(3, 22);
            this.txtNomePaciente.MenuManager = this.barManager1;
            this.txtNomePaciente.Name = "txtNomePaciente";
            this.txtNomePaciente.Size = new System.Drawing.Size(262, 20);
            this.txtNomePaciente.TabIndex = 1;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BtnNovaReceita,
            this.btnSalvarReceita,
            this.btnExcluirReceita,
            this.btnReceitaAnterior,
            this.btnProxima,
            this.btnPesquisar,
            this.btnSair,
            this.btnInformacao,
            this.barButtonItem1});
            this.barManager1.MaxItemId = 9;
            this.barManager1.OptionsLayout.AllowAddNewItems = false;
            this.barManager1.OptionsLayout.AllowRemoveOldItems = true;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BtnNovaReceita, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSalvarReceita, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExcluirReceita, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.btnReceitaAnterior, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnProxima, "", false, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPesquisar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSair, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnInformacao, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // BtnNovaReceita
            // 
            this.BtnNovaReceita.Caption = "NOVA (F2)";
            this.BtnNovaReceita.Id = 0;
            this.BtnNovaReceita.ImageOptions.LargeImage = global::Balcao.Properties.Resources.add_32x32;
            this.BtnNovaReceita.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.BtnNovaReceita.Name = "BtnNovaReceita";
            this.BtnNovaReceita.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNovaReceita_ItemClick);
            // 
            // btnSalvarReceita
            // 
            this.btnSalvarReceita.Caption = "SALVAR (F3)";
            this.btnSalvarReceita.Id = 1;
            this.btnSalvarReceita.ImageOptions.Image = global::Balcao.Properties.Resources.save_16x16;
            this.btnSalvarReceita.ImageOptions.LargeImage = global::Balcao.Properties.Resources.save_32x32;
            this.btnSalvarReceita.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.btnSalvarReceita.Name = "btnSalvarReceita";
            this.btnSalvarReceita.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalvarReceita_ItemClick);
            // 
            // btnExcluirReceita
            // 
            this.btnExcluirReceita.Caption = "EXCLUIR (F10)";
            this.btnExcluirReceita.Id = 2;
            this.btnExcluirReceita.ImageOptions.LargeImage = global::Balcao.Properties.Resources.cancel_32x32;
            this.btnExcluirReceita.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F10);
            this.btnExcluirReceita.Name = "btnExcluirReceita";
            this.btnExcluirReceita.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcluirReceita_ItemClick);
            // 
            // btnReceitaAnterior
            // 
            this.btnReceitaAnterior.Caption = "ANTERIOR (F3)";
            this.btnReceitaAnterior.Id = 3;
            this.btnReceitaAnterior.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.btnReceitaAnterior.Name = "btnReceitaAnterior";
            // 
            // btnProxima
            // 
            this.btnProxima.Caption = "PROXIMA (F4)";
            this.btnProxima.Id = 4;
            this.btnProxima.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.btnProxima.Name = "btnProxima";
            this.btnProxima.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProxima_ItemClick);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Caption = "PESQUISAR (F8)";
            this.btnPesquisar.Id = 5;
            this.btnPesquisar.ImageOptions.Image = global::Balcao.Properties.Resources.find_16x162;
            this.btnPesquisar.ImageOptions.LargeImage = global::Balcao.Properties.Resources.find_32x32;
            this.btnPesquisar.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPesquisar_ItemClick);
            // 
            // btnSair
            // 
            this.btnSair.Caption = "SAIR (F12)";
            this.btnSair.Id = 6;
            this.btnSair.ImageOptions.Image = global::Balcao.Properties.Resources.close_16x161;
            this.btnSair.ImageOptions.LargeImage = global::Balcao.Properties.Resources.close_32x321;
            this.btnSair.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F12);
            this.btnSair.Name = "btnSair";
            this.btnSair.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSair_ItemClick);
            // 
            // btnInformacao
            // 
            this.btnInformacao.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnInformacao.Caption = "INFORMAÇÃO (F1)";
            this.btnInformacao.Id = 7;
            this.btnInformacao.ImageOptions.LargeImage = global::Balcao.Properties.Resources.info_32x32;
            this.btnInformacao.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.btnInformacao.Name = "btnInformacao";
            this.btnInformacao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInformacao_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 8;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1044, 65);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 569);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1044, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 65);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 504);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1044, 65);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 504);
            // 
            // btnCancelar
            // 
            this.btnCancelar.ImageOptions.Image = global::Balcao.Properties.Resources.convert_32x32;
            this.btnCancelar.Location = new System.Drawing.Point(297, 150);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(145, 40);
            this.btnCancelar.TabIndex = 14;
            this.btnCancelar.Text = "LIMPAR SELEÇÃO";
            this.btnCancelar.ToolTip = "CANCELAR E LIMPAR O PRODUTO";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btnCancelar);
            this.groupControl2.Controls.Add(this.btnExcluirItem);
            this.groupControl2.Controls.Add(this.btnAddItem);
            this.groupControl2.Controls.Add(this.labelControl26);
            this.groupControl2.Controls.Add(this.labelControl25);
            this.groupControl2.Controls.Add(this.loeUsuProlongado);
            this.groupControl2.Controls.Add(this.lblAvulso);
            this.groupControl2.Controls.Add(this.txtLoteAvulso);
            this.groupControl2.Controls.Add(this.dgcProdutos);
            this.groupControl2.Controls.Add(this.labelControl36);
            this.groupControl2.Controls.Add(this.loeLote);
            this.groupControl2.Controls.Add(this.labelControl39);
            this.groupControl2.Controls.Add(this.labelControl45);
            this.groupControl2.Controls.Add(this.txtDescricaoProduto);
            this.groupControl2.Controls.Add(this.labelControl46);
            this.groupControl2.Controls.Add(this.txtCodProduto);
            this.groupControl2.Controls.Add(this.txtQuantidade);
            this.groupControl2.Location = new System.Drawing.Point(475, 71);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(558, 487);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "CONSTITUINTES";
            // 
            // btnExcluirItem
            // 
            this.btnExcluirItem.ImageOptions.Image = global::Balcao.Properties.Resources.cancel_32x32;
            this.btnExcluirItem.Location = new System.Drawing.Point(448, 150);
            this.btnExcluirItem.Name = "btnExcluirItem";
            this.btnExcluirItem.Size = new System.Drawing.Size(105, 40);
            this.btnExcluirItem.TabIndex = 15;
            this.btnExcluirItem.Text = "EXCLUIR";
            this.btnExcluirItem.ToolTip = "EXCLUIR PRODUTO";
            this.btnExcluirItem.Click += new System.EventHandler(this.btnExcluirItem_Click);
            // 
            // btnAddItem
            // 
            this.btnAddItem.ImageOptions.Image = global::Balcao.Properties.Resources.add_32x32;
            this.btnAddItem.Location = new System.Drawing.Point(191, 150);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(100, 40);
            this.btnAddItem.TabIndex = 13;
            this.btnAddItem.Text = "INCLUIR";
            this.btnAddItem.ToolTip = "INCLUIR PRODUTO";
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(6, 145);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(66, 13);
            this.labelControl26.TabIndex = 11;
            this.labelControl26.Text = "QUANTIDADE";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(6, 100);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(94, 13);
            this.labelControl25.TabIndex = 5;
            this.labelControl25.Text = "USO PROLONGADO";
            // 
            // loeUsuProlongado
            // 
            this.loeUsuProlongado.EnterMoveNextControl = true;
            this.loeUsuProlongado.Location = new System.Drawing.Point(6, 119);
            this.loeUsuProlongado.MenuManager = this.barManager1;
            this.loeUsuProlongado.Name = "loeUsuProlongado";
            this.loeUsuProlongado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loeUsuProlongado.Properties.NullText = "";
            this.loeUsuProlongado.Size = new System.Drawing.Size(139, 20);
            this.loeUsuProlongado.TabIndex = 6;
            // 
            // lblAvulso
            // 
            this.lblAvulso.Location = new System.Drawing.Point(151, 100);
            this.lblAvulso.Name = "lblAvulso";
            this.lblAvulso.Size = new System.Drawing.Size(67, 13);
            this.lblAvulso.TabIndex = 7;
            this.lblAvulso.Text = "LOTE AVULSO";
            // 
            // txtLoteAvulso
            // 
            this.txtLoteAvulso.EnterMoveNextControl = true;
            this.txtLoteAvulso.Location = new System.Drawing.Point(151, 119);
            this.txtLoteAvulso.MenuManager = this.barManager1;
            this.txtLoteAvulso.Name = "txtLoteAvulso";
            this.txtLoteAvulso.Size = new System.Drawing.Size(206, 20);
            this.txtLoteAvulso.TabIndex = 8;
            // 
            // dgcProdutos
            // 
            this.dgcProdutos.Location = new System.Drawing.Point(6, 196);
            this.dgcProdutos.MainView = this.dgvProdutos;
            this.dgcProdutos.MenuManager = this.barManager1;
            this.dgcProdutos.Name = "dgcProdutos";
            this.dgcProdutos.Size = new System.Drawing.Size(547, 286);
            this.dgcProdutos.TabIndex = 16;
            this.dgcProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvProdutos});
            // 
            // dgvProdutos
            // 
            this.dgvProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProduto,
            this.colDescricao,
            this.gridColumn3,
            this.gridColumn4});
            this.dgvProdutos.GridControl = this.dgcProdutos;
            this.dgvProdutos.Name = "dgvProdutos";
            this.dgvProdutos.OptionsBehavior.Editable = false;
            this.dgvProdutos.OptionsView.ShowGroupPanel = false;
            this.dgvProdutos.DoubleClick += new System.EventHandler(this.dgvProdutos_DoubleClick);
            // 
            // colCodProduto
            // 
            this.colCodProduto.Caption = "CÓDIGO";
            this.colCodProduto.FieldName = "CodProduto";
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 0;
            this.colCodProduto.Width = 93;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "DESCRIÇÃO";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            this.colDescricao.Width = 271;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "LOTE";
            this.gridColumn3.FieldName = "Lote";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 86;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "QUANTIDADE";
            this.gridColumn4.FieldName = "Quantidade";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 79;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(363, 100);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(25, 13);
            this.labelControl36.TabIndex = 9;
            this.labelControl36.Text = "LOTE";
            // 
            // loeLote
            // 
            this.loeLote.EnterMoveNextControl = true;
            this.loeLote.Location = new System.Drawing.Point(363, 119);
            this.loeLote.MenuManager = this.barManager1;
            this.loeLote.Name = "loeLote";
            this.loeLote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loeLote.Properties.NullText = "";
            this.loeLote.Size = new System.Drawing.Size(190, 20);
            this.loeLote.TabIndex = 10;
            this.loeLote.EditValueChanged += new System.EventHandler(this.loeLote_EditValueChanged);
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.BackColor = System.Drawing.Color.Red;
            this.labelControl39.Appearance.BackColor2 = System.Drawing.Color.Blue;
            this.labelControl39.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl39.Appearance.Options.UseBackColor = true;
            this.labelControl39.Appearance.Options.UseFont = true;
            this.labelControl39.Appearance.Options.UseForeColor = true;
            this.labelControl39.Appearance.Options.UseTextOptions = true;
            this.labelControl39.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl39.Location = new System.Drawing.Point(0, 23);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(558, 26);
            this.labelControl39.TabIndex = 0;
            this.labelControl39.Text = "ITENS E PRODUTOS";
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(151, 55);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(111, 13);
            this.labelControl45.TabIndex = 3;
            this.labelControl45.Text = "DESCRIÇÃO PRODUTO";
            // 
            // txtDescricaoProduto
            // 
            this.txtDescricaoProduto.Enabled = false;
            this.txtDescricaoProduto.EnterMoveNextControl = true;
            this.txtDescricaoProduto.Location = new System.Drawing.Point(151, 74);
            this.txtDescricaoProduto.MenuManager = this.barManager1;
            this.txtDescricaoProduto.Name = "txtDescricaoProduto";
            this.txtDescricaoProduto.Size = new System.Drawing.Size(402, 20);
            this.txtDescricaoProduto.TabIndex = 4;
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(6, 55);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(105, 13);
            this.labelControl46.TabIndex = 1;
            this.labelControl46.Text = "CÓD PRODUTO (EAN)";
            // 
            // txtCodProduto
            // 
            this.txtCodProduto.EnterMoveNextControl = true;
            this.txtCodProduto.Location = new System.Drawing.Point(6, 74);
            this.txtCodProduto.MenuManager = this.barManager1;
            this.txtCodProduto.Name = "txtCodProduto";
            editorButtonImageOptions1.Image = global::Balcao.Properties.Resources.find_16x16;
            serializableAppearanceObject1.Options.UseImage = true;
            this.txtCodProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCodProduto.Properties.Mask.EditMask = "f0";
            this.txtCodProduto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCodProduto.Size = new System.Drawing.Size(139, 22);
            this.txtCodProduto.TabIndex = 2;
            this.txtCodProduto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCodProduto_ButtonClick);
            this.txtCodProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodProduto_KeyPress);
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtQuantidade.Location = new System.Drawing.Point(6, 164);
            this.txtQuantidade.MenuManager = this.barManager1;
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtQuantidade.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtQuantidade.Properties.Mask.EditMask = "f0";
            this.txtQuantidade.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.txtQuantidade.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtQuantidade.Size = new System.Drawing.Size(139, 20);
            this.txtQuantidade.TabIndex = 12;
            this.txtQuantidade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantidade_KeyPress);
            // 
            // loeNomePrescritor
            // 
            this.loeNomePrescritor.EnterMoveNextControl = true;
            this.loeNomePrescritor.Location = new System.Drawing.Point(5, 74);
            this.loeNomePrescritor.MenuManager = this.barManager1;
            this.loeNomePrescritor.Name = "loeNomePrescritor";
            this.loeNomePrescritor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.loeNomePrescritor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdPresc", "CÓD", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomePresc", "NOME", 300, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.loeNomePrescritor.Properties.DataSource = this.prescritoresBindingSource;
            this.loeNomePrescritor.Properties.DisplayMember = "NomePresc";
            this.loeNomePrescritor.Properties.NullText = "";
            this.loeNomePrescritor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.loeNomePrescritor.Properties.ValueMember = "IdPresc";
            this.loeNomePrescritor.Size = new System.Drawing.Size(437, 20);
            this.loeNomePrescritor.TabIndex = 22;
            this.loeNomePrescritor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.loeNomePrescritor_ButtonClick);
            this.loeNomePrescritor.EditValueChanged += new System.EventHandler(this.loeNomePrescritor_EditValueChanged);
            // 
            // prescritoresBindingSource
            // 
            this.prescritoresBindingSource.DataSource = typeof(EvveTia.Classes.Geral.Prescritores);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(54, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "CONSELHO";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(337, 10);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(43, 13);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "NUMERO";
            // 
            // txtNumeroCrm
            // 
            this.txtNumeroCrm.EnterMoveNextControl = true;
            this.txtNumeroCrm.Location = new System.Drawing.Point(337, 29);
            this.txtNumeroCrm.MenuManager = this.barManager1;
            this.txtNumeroCrm.Name = "txtNumeroCrm";
            this.txtNumeroCrm.Properties.Mask.EditMask = "f0";
            this.txtNumeroCrm.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNumeroCrm.Size = new System.Drawing.Size(105, 20);
            this.txtNumeroCrm.TabIndex = 17;
            this.txtNumeroCrm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumeroCrm_KeyPress);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(6, 100);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(86, 13);
            this.labelControl11.TabIndex = 9;
            this.labelControl11.Text = "TIPO DE RECEITA";
            // 
            // loeConselho
            // 
            this.loeConselho.EnterMoveNextControl = true;
            this.loeConselho.Location = new System.Drawing.Point(5, 29);
            this.loeConselho.MenuManager = this.barManager1;
            this.loeConselho.Name = "loeConselho";
            this.loeConselho.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loeConselho.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEnum", "CÓD", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "DESCRIÇÃO", 300, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.loeConselho.Properties.NullText = "";
            this.loeConselho.Size = new System.Drawing.Size(244, 20);
            this.loeConselho.TabIndex = 13;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(255, 10);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(13, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "UF";
            // 
            // loeUfPrescritor
            // 
            this.loeUfPrescritor.EnterMoveNextControl = true;
            this.loeUfPrescritor.Location = new System.Drawing.Point(255, 29);
            this.loeUfPrescritor.MenuManager = this.barManager1;
            this.loeUfPrescritor.Name = "loeUfPrescritor";
            this.loeUfPrescritor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loeUfPrescritor.Properties.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
            this.loeUfPrescritor.Properties.PopupSizeable = true;
            this.loeUfPrescritor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.loeUfPrescritor.Size = new System.Drawing.Size(76, 20);
            this.loeUfPrescritor.TabIndex = 15;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(5, 55);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(96, 13);
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Text = "NOME PRESCRITOR";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.Red;
            this.labelControl12.Appearance.BackColor2 = System.Drawing.Color.Blue;
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl12.Appearance.Options.UseBackColor = true;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(0, 267);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(457, 26);
            this.labelControl12.TabIndex = 20;
            this.labelControl12.Text = "PESSOAS";
            // 
            // txtCid
            // 
            this.txtCid.EnterMoveNextControl = true;
            this.txtCid.Location = new System.Drawing.Point(3, 112);
            this.txtCid.MenuManager = this.barManager1;
            this.txtCid.Name = "txtCid";
            this.txtCid.Size = new System.Drawing.Size(96, 20);
            this.txtCid.TabIndex = 9;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(3, 3);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(81, 13);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = "NOME PACIENTE";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.BackColor = System.Drawing.Color.Red;
            this.labelControl10.Appearance.BackColor2 = System.Drawing.Color.Blue;
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl10.Appearance.Options.UseBackColor = true;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(0, 145);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(457, 26);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "PRESCRITOR";
            // 
            // loeTipoIdade
            // 
            this.loeTipoIdade.EnterMoveNextControl = true;
            this.loeTipoIdade.Location = new System.Drawing.Point(105, 67);
            this.loeTipoIdade.MenuManager = this.barManager1;
            this.loeTipoIdade.Name = "loeTipoIdade";
            this.loeTipoIdade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loeTipoIdade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEnum", "CÓD"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "DESCRIÇÃO")});
            this.loeTipoIdade.Properties.DisplayMember = "Descricao";
            this.loeTipoIdade.Properties.NullText = "";
            this.loeTipoIdade.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.loeTipoIdade.Properties.ValueMember = "CodEnum";
            this.loeTipoIdade.Size = new System.Drawing.Size(160, 20);
            this.loeTipoIdade.TabIndex = 5;
            // 
            // loeNomeComprador
            // 
            this.loeNomeComprador.EnterMoveNextControl = true;
            this.loeNomeComprador.Location = new System.Drawing.Point(3, 22);
            this.loeNomeComprador.MenuManager = this.barManager1;
            this.loeNomeComprador.Name = "loeNomeComprador";
            this.loeNomeComprador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.loeNomeComprador.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "CÓD", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "NOME", 300, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.loeNomeComprador.Properties.DisplayMember = "Nome";
            this.loeNomeComprador.Properties.NullText = "";
            this.loeNomeComprador.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.loeNomeComprador.Properties.ValueMember = "Id";
            this.loeNomeComprador.Size = new System.Drawing.Size(434, 20);
            this.loeNomeComprador.TabIndex = 14;
            this.loeNomeComprador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.loeNomeComprador_ButtonClick);
            this.loeNomeComprador.EditValueChanged += new System.EventHandler(this.loeNomeComprador_EditValueChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(286, 93);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(13, 13);
            this.labelControl17.TabIndex = 8;
            this.labelControl17.Text = "UF";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(3, 93);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(96, 13);
            this.labelControl16.TabIndex = 6;
            this.labelControl16.Text = "ORGÃO EXPEDITOR";
            // 
            // loeOrgaoExpeditorComprador
            // 
            this.loeOrgaoExpeditorComprador.EnterMoveNextControl = true;
            this.loeOrgaoExpeditorComprador.Location = new System.Drawing.Point(3, 112);
            this.loeOrgaoExpeditorComprador.MenuManager = this.barManager1;
            this.loeOrgaoExpeditorComprador.Name = "loeOrgaoExpeditorComprador";
            this.loeOrgaoExpeditorComprador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loeOrgaoExpeditorComprador.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEnum", "CÓD.", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "DESCRIÇÃO", 300, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.loeOrgaoExpeditorComprador.Properties.NullText = "";
            this.loeOrgaoExpeditorComprador.Size = new System.Drawing.Size(277, 20);
            this.loeOrgaoExpeditorComprador.TabIndex = 7;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(286, 48);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(43, 13);
            this.labelControl15.TabIndex = 4;
            this.labelControl15.Text = "NUMERO";
            // 
            // txtNumeroDocumentoComprador
            // 
            this.txtNumeroDocumentoComprador.EnterMoveNextControl = true;
            this.txtNumeroDocumentoComprador.Location = new System.Drawing.Point(286, 67);
            this.txtNumeroDocumentoComprador.MenuManager = this.barManager1;
            this.txtNumeroDocumentoComprador.Name = "txtNumeroDocumentoComprador";
            this.txtNumeroDocumentoComprador.Size = new System.Drawing.Size(151, 20);
            this.txtNumeroDocumentoComprador.TabIndex = 5;
            // 
            // tpComprador
            // 
            this.tpComprador.Controls.Add(this.loeNomeComprador);
            this.tpComprador.Controls.Add(this.labelControl17);
            this.tpComprador.Controls.Add(this.labelControl16);
            this.tpComprador.Controls.Add(this.loeOrgaoExpeditorComprador);
            this.tpComprador.Controls.Add(this.labelControl15);
            this.tpComprador.Controls.Add(this.txtNumeroDocumentoComprador);
            this.tpComprador.Controls.Add(this.labelControl14);
            this.tpComprador.Controls.Add(this.loeTipoDocumentoComprador);
            this.tpComprador.Controls.Add(this.labelControl13);
            this.tpComprador.Controls.Add(this.loeUfDocumentoComprador);
            this.tpComprador.Name = "tpComprador";
            this.tpComprador.Size = new System.Drawing.Size(440, 155);
            this.tpComprador.Text = "COMPRADOR";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(3, 48);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(91, 13);
            this.labelControl14.TabIndex = 2;
            this.labelControl14.Text = "TIPO DOCUMENTO";
            // 
            // loeTipoDocumentoComprador
            // 
            this.loeTipoDocumentoComprador.EnterMoveNextControl = true;
            this.loeTipoDocumentoComprador.Location = new System.Drawing.Point(3, 67);
            this.loeTipoDocumentoComprador.MenuManager = this.barManager1;
            this.loeTipoDocumentoComprador.Name = "loeTipoDocumentoComprador";
            this.loeTipoDocumentoComprador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loeTipoDocumentoComprador.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEnum", "CÓD", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "DESCRIÇÃO", 250, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.loeTipoDocumentoComprador.Properties.NullText = "";
            this.loeTipoDocumentoComprador.Size = new System.Drawing.Size(277, 20);
            this.loeTipoDocumentoComprador.TabIndex = 3;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(3, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(97, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "NOME COMPRADOR";
            // 
            // loeUfDocumentoComprador
            // 
            this.loeUfDocumentoComprador.EnterMoveNextControl = true;
            this.loeUfDocumentoComprador.Location = new System.Drawing.Point(286, 112);
            this.loeUfDocumentoComprador.MenuManager = this.barManager1;
            this.loeUfDocumentoComprador.Name = "loeUfDocumentoComprador";
            this.loeUfDocumentoComprador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loeUfDocumentoComprador.Properties.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
            this.loeUfDocumentoComprador.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.loeUfDocumentoComprador.Size = new System.Drawing.Size(151, 20);
            this.loeUfDocumentoComprador.TabIndex = 9;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tcPessoa);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.loeTipoReceita);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.dtpDataEmissaoReceita);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtpDataCadastroReceita);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtNumeroReceita);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtControle);
            this.groupControl1.Controls.Add(this.panelPrescritor);
            this.groupControl1.Location = new System.Drawing.Point(12, 71);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(457, 487);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "DADOS GERAIS";
            // 
            // tcPessoa
            // 
            this.tcPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcPessoa.Location = new System.Drawing.Point(6, 299);
            this.tcPessoa.Name = "tcPessoa";
            this.tcPessoa.SelectedTabPage = this.tpComprador;
            this.tcPessoa.Size = new System.Drawing.Size(446, 183);
            this.tcPessoa.TabIndex = 21;
            this.tcPessoa.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpComprador,
            this.tpPaciente});
            this.tcPessoa.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tcPessoa_SelectedPageChanged);
            // 
            // tpPaciente
            // 
            this.tpPaciente.Controls.Add(this.labelControl24);
            this.tpPaciente.Controls.Add(this.txtTelefone);
            this.tpPaciente.Controls.Add(this.labelControl23);
            this.tpPaciente.Controls.Add(this.loeTipoSexo);
            this.tpPaciente.Controls.Add(this.labelControl18);
            this.tpPaciente.Controls.Add(this.loeCid);
            this.tpPaciente.Controls.Add(this.labelControl19);
            this.tpPaciente.Controls.Add(this.labelControl20);
            this.tpPaciente.Controls.Add(this.txtIdade);
            this.tpPaciente.Controls.Add(this.labelControl21);
            this.tpPaciente.Controls.Add(this.loeTipoIdade);
            this.tpPaciente.Controls.Add(this.labelControl22);
            this.tpPaciente.Controls.Add(this.txtNomePaciente);
            this.tpPaciente.Controls.Add(this.txtCid);
            this.tpPaciente.Name = "tpPaciente";
            this.tpPaciente.Size = new System.Drawing.Size(440, 155);
            this.tpPaciente.Text = "PACIENTE";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(271, 3);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(50, 13);
            this.labelControl24.TabIndex = 12;
            this.labelControl24.Text = "TELEFONE";
            // 
            // txtTelefone
            // 
            this.txtTelefone.EnterMoveNextControl = true;
            this.txtTelefone.Location = new System.Drawing.Point(271, 22);
            this.txtTelefone.MenuManager = this.barManager1;
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Size = new System.Drawing.Size(166, 20);
            this.txtTelefone.TabIndex = 13;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(271, 48);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(26, 13);
            this.labelControl23.TabIndex = 6;
            this.labelControl23.Text = "SEXO";
            // 
            // loeTipoSexo
            // 
            this.loeTipoSexo.EnterMoveNextControl = true;
            this.loeTipoSexo.Location = new System.Drawing.Point(271, 67);
            this.loeTipoSexo.MenuManager = this.barManager1;
            this.loeTipoSexo.Name = "loeTipoSexo";
            this.loeTipoSexo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loeTipoSexo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEnum", "CÓD"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "DESCRIÇÃO")});
            this.loeTipoSexo.Properties.DisplayMember = "Descricao";
            this.loeTipoSexo.Properties.NullText = "";
            this.loeTipoSexo.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.loeTipoSexo.Properties.ValueMember = "CodEnum";
            this.loeTipoSexo.Size = new System.Drawing.Size(166, 20);
            this.loeTipoSexo.TabIndex = 7;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(105, 93);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(80, 13);
            this.labelControl18.TabIndex = 10;
            this.labelControl18.Text = "DESCRIÇÃO CID";
            // 
            // loeCid
            // 
            this.loeCid.EnterMoveNextControl = true;
            this.loeCid.Location = new System.Drawing.Point(105, 112);
            this.loeCid.MenuManager = this.barManager1;
            this.loeCid.Name = "loeCid";
            this.loeCid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loeCid.Properties.NullText = "";
            this.loeCid.Size = new System.Drawing.Size(332, 20);
            this.loeCid.TabIndex = 11;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(3, 93);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(18, 13);
            this.labelControl19.TabIndex = 8;
            this.labelControl19.Text = "CID";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(3, 48);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(31, 13);
            this.labelControl20.TabIndex = 2;
            this.labelControl20.Text = "IDADE";
            // 
            // txtIdade
            // 
            this.txtIdade.EnterMoveNextControl = true;
            this.txtIdade.Location = new System.Drawing.Point(3, 67);
            this.txtIdade.MenuManager = this.barManager1;
            this.txtIdade.Name = "txtIdade";
            this.txtIdade.Size = new System.Drawing.Size(96, 20);
            this.txtIdade.TabIndex = 3;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(105, 48);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(58, 13);
            this.labelControl21.TabIndex = 4;
            this.labelControl21.Text = "TIPO IDADE";
            // 
            // loeTipoReceita
            // 
            this.loeTipoReceita.EnterMoveNextControl = true;
            this.loeTipoReceita.Location = new System.Drawing.Point(6, 119);
            this.loeTipoReceita.MenuManager = this.barManager1;
            this.loeTipoReceita.Name = "loeTipoReceita";
            this.loeTipoReceita.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loeTipoReceita.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEnum", "CÓD", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "DESCRIÇÃO", 500, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.loeTipoReceita.Properties.NullText = "";
            this.loeTipoReceita.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.loeTipoReceita.Size = new System.Drawing.Size(446, 20);
            this.loeTipoReceita.TabIndex = 10;
            this.loeTipoReceita.EditValueChanged += new System.EventHandler(this.loeTipoReceita_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.Red;
            this.labelControl9.Appearance.BackColor2 = System.Drawing.Color.Blue;
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl9.Appearance.Options.UseBackColor = true;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(0, 23);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(457, 26);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "CONTROLES, DATAS E RECEITA";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(338, 55);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "D. RECEITA";
            this.labelControl4.ToolTip = "DATA DA RECEITA";
            // 
            // dtpDataEmissaoReceita
            // 
            this.dtpDataEmissaoReceita.EditValue = null;
            this.dtpDataEmissaoReceita.EnterMoveNextControl = true;
            this.dtpDataEmissaoReceita.Location = new System.Drawing.Point(338, 74);
            this.dtpDataEmissaoReceita.MenuManager = this.barManager1;
            this.dtpDataEmissaoReceita.Name = "dtpDataEmissaoReceita";
            this.dtpDataEmissaoReceita.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDataEmissaoReceita.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDataEmissaoReceita.Size = new System.Drawing.Size(114, 20);
            this.dtpDataEmissaoReceita.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(218, 55);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(69, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "D. CADASTRO";
            this.labelControl3.ToolTip = "DATA DE CADASTRO DA RECEITA";
            // 
            // dtpDataCadastroReceita
            // 
            this.dtpDataCadastroReceita.EditValue = null;
            this.dtpDataCadastroReceita.Enabled = false;
            this.dtpDataCadastroReceita.EnterMoveNextControl = true;
            this.dtpDataCadastroReceita.Location = new System.Drawing.Point(218, 74);
            this.dtpDataCadastroReceita.MenuManager = this.barManager1;
            this.dtpDataCadastroReceita.Name = "dtpDataCadastroReceita";
            this.dtpDataCadastroReceita.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDataCadastroReceita.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDataCadastroReceita.Size = new System.Drawing.Size(114, 20);
            this.dtpDataCadastroReceita.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(112, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "N° RECEITA";
            // 
            // txtNumeroReceita
            // 
            this.txtNumeroReceita.EnterMoveNextControl = true;
            this.txtNumeroReceita.Location = new System.Drawing.Point(112, 74);
            this.txtNumeroReceita.MenuManager = this.barManager1;
            this.txtNumeroReceita.Name = "txtNumeroReceita";
            this.txtNumeroReceita.Size = new System.Drawing.Size(100, 20);
            this.txtNumeroReceita.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "CONTROLE";
            // 
            // txtControle
            // 
            this.txtControle.EnterMoveNextControl = true;
            this.txtControle.Location = new System.Drawing.Point(6, 74);
            this.txtControle.MenuManager = this.barManager1;
            this.txtControle.Name = "txtControle";
            this.txtControle.Size = new System.Drawing.Size(100, 20);
            this.txtControle.TabIndex = 2;
            this.txtControle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControle_KeyPress);
            // 
            // panelPrescritor
            // 
            this.panelPrescritor.Controls.Add(this.loeNomePrescritor);
            this.panelPrescritor.Controls.Add(this.labelControl5);
            this.panelPrescritor.Controls.Add(this.labelControl7);
            this.panelPrescritor.Controls.Add(this.txtNumeroCrm);
            this.panelPrescritor.Controls.Add(this.loeConselho);
            this.panelPrescritor.Controls.Add(this.labelControl6);
            this.panelPrescritor.Controls.Add(this.loeUfPrescritor);
            this.panelPrescritor.Controls.Add(this.labelControl8);
            this.panelPrescritor.Location = new System.Drawing.Point(5, 167);
            this.panelPrescritor.Name = "panelPrescritor";
            this.panelPrescritor.Size = new System.Drawing.Size(447, 100);
            this.panelPrescritor.TabIndex = 22;
            // 
            // FrmCadastroReceita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 569);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmCadastroReceita";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CADASTRO DE RECEITAS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCadastroReceita_FormClosing);
            this.Load += new System.EventHandler(this.FrmCadastroReceita_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePaciente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loeUsuProlongado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoteAvulso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeNomePrescritor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescritoresBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCrm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeConselho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeUfPrescritor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeTipoIdade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeNomeComprador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeOrgaoExpeditorComprador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumentoComprador.Properties)).EndInit();
            this.tpComprador.ResumeLayout(false);
            this.tpComprador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loeTipoDocumentoComprador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeUfDocumentoComprador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcPessoa)).EndInit();
            this.tcPessoa.ResumeLayout(false);
            this.tpPaciente.ResumeLayout(false);
            this.tpPaciente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeTipoSexo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeCid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeTipoReceita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataEmissaoReceita.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataEmissaoReceita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataCadastroReceita.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataCadastroReceita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroReceita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControle.Properties)).EndInit();
            this.panelPrescritor.ResumeLayout(false);
            this.panelPrescritor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtNomePaciente;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem BtnNovaReceita;
        private DevExpress.XtraBars.BarLargeButtonItem btnSalvarReceita;
        private DevExpress.XtraBars.BarLargeButtonItem btnExcluirReceita;
        private DevExpress.XtraBars.BarLargeButtonItem btnReceitaAnterior;
        private DevExpress.XtraBars.BarLargeButtonItem btnProxima;
        private DevExpress.XtraBars.BarLargeButtonItem btnPesquisar;
        private DevExpress.XtraBars.BarLargeButtonItem btnSair;
        private DevExpress.XtraBars.BarLargeButtonItem btnInformacao;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnExcluirItem;
        private DevExpress.XtraEditors.SimpleButton btnAddItem;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LookUpEdit loeUsuProlongado;
        private DevExpress.XtraEditors.LabelControl lblAvulso;
        private DevExpress.XtraEditors.TextEdit txtLoteAvulso;
        private DevExpress.XtraGrid.GridControl dgcProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvProdutos;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LookUpEdit loeLote;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.TextEdit txtDescricaoProduto;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.ButtonEdit txtCodProduto;
        private DevExpress.XtraEditors.SpinEdit txtQuantidade;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTab.XtraTabControl tcPessoa;
        private DevExpress.XtraTab.XtraTabPage tpComprador;
        private DevExpress.XtraEditors.LookUpEdit loeNomeComprador;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LookUpEdit loeOrgaoExpeditorComprador;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtNumeroDocumentoComprador;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LookUpEdit loeTipoDocumentoComprador;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit loeUfDocumentoComprador;
        private DevExpress.XtraTab.XtraTabPage tpPaciente;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txtTelefone;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LookUpEdit loeTipoSexo;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LookUpEdit loeCid;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtIdade;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LookUpEdit loeTipoIdade;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit txtCid;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LookUpEdit loeTipoReceita;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dtpDataEmissaoReceita;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dtpDataCadastroReceita;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtNumeroReceita;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtControle;
        private System.Windows.Forms.Panel panelPrescritor;
        private DevExpress.XtraEditors.LookUpEdit loeNomePrescritor;
        private System.Windows.Forms.BindingSource prescritoresBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtNumeroCrm;
        private DevExpress.XtraEditors.LookUpEdit loeConselho;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit loeUfPrescritor;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    }
}
