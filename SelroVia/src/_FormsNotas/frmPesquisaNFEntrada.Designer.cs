namespace SelroVia._FormsNotas
{
    partial class frmPesquisaNFEntrada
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfRecNF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnConsultarNotas = new DevExpress.XtraBars.BarLargeButtonItem();
            this.cbbData = new DevExpress.XtraBars.BarEditItem();
            this.repoCbbData = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.dtpDataInicial = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.dtpDataFinal = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.txtNumNota = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtNomeFonecedor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnAbertas = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pnFatura = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtChaveNf = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dgcFatura = new DevExpress.XtraGrid.GridControl();
            this.dgvFatura = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodBarraFatura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVencimentoFatura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorFatura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbbConferida = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dgcNotas = new DevExpress.XtraGrid.GridControl();
            this.dgvNotas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CodEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFornecedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLancamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChaveNFe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataEmissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataLanc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalNF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCbbData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnFatura)).BeginInit();
            this.pnFatura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveNf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcFatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbConferida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 8;
            // 
            // colConfRecNF
            // 
            this.colConfRecNF.Caption = "Conf. Rec.";
            this.colConfRecNF.FieldName = "ConfRecNF";
            this.colConfRecNF.Name = "colConfRecNF";
            this.colConfRecNF.ToolTip = "Conferida no Recebimento";
            this.colConfRecNF.Visible = true;
            this.colConfRecNF.VisibleIndex = 9;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnConsultarNotas,
            this.cbbData,
            this.dtpDataInicial,
            this.dtpDataFinal,
            this.txtNumNota,
            this.txtNomeFonecedor,
            this.btnAbertas,
            this.barStaticItem1,
            this.barStaticItem2});
            this.barManager1.MaxItemId = 10;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoCbbData,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemCheckEdit1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnConsultarNotas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.cbbData, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.dtpDataInicial),
            new DevExpress.XtraBars.LinkPersistInfo(this.dtpDataFinal),
            new DevExpress.XtraBars.LinkPersistInfo(this.txtNumNota),
            new DevExpress.XtraBars.LinkPersistInfo(this.txtNomeFonecedor),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAbertas)});
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // btnConsultarNotas
            // 
            this.btnConsultarNotas.Caption = "Consultar (F8)";
            this.btnConsultarNotas.Id = 0;
            this.btnConsultarNotas.ImageOptions.SvgImage = global::SelroVia.Properties.Resources.enablesearch;
            this.btnConsultarNotas.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.btnConsultarNotas.Name = "btnConsultarNotas";
            this.btnConsultarNotas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConsultarNotas_ItemClick);
            // 
            // cbbData
            // 
            this.cbbData.Caption = "Data de";
            this.cbbData.Edit = this.repoCbbData;
            this.cbbData.Id = 1;
            this.cbbData.Name = "cbbData";
            this.cbbData.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.cbbData.Size = new System.Drawing.Size(150, 0);
            // 
            // repoCbbData
            // 
            this.repoCbbData.AutoHeight = false;
            this.repoCbbData.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoCbbData.Items.AddRange(new object[] {
            "LANÇAMENTO",
            "GRAVAÇÃO"});
            this.repoCbbData.Name = "repoCbbData";
            // 
            // dtpDataInicial
            // 
            this.dtpDataInicial.Caption = "Dt. Inicial";
            this.dtpDataInicial.Edit = this.repositoryItemDateEdit1;
            this.dtpDataInicial.Id = 2;
            this.dtpDataInicial.Name = "dtpDataInicial";
            this.dtpDataInicial.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.dtpDataInicial.Size = new System.Drawing.Size(150, 0);
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // dtpDataFinal
            // 
            this.dtpDataFinal.Caption = "Até";
            this.dtpDataFinal.Edit = this.repositoryItemDateEdit2;
            this.dtpDataFinal.Id = 3;
            this.dtpDataFinal.Name = "dtpDataFinal";
            this.dtpDataFinal.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.dtpDataFinal.Size = new System.Drawing.Size(140, 0);
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // txtNumNota
            // 
            this.txtNumNota.Caption = "N° Nota";
            this.txtNumNota.Edit = this.repositoryItemTextEdit1;
            this.txtNumNota.Id = 4;
            this.txtNumNota.Name = "txtNumNota";
            this.txtNumNota.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.txtNumNota.Size = new System.Drawing.Size(140, 0);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // txtNomeFonecedor
            // 
            this.txtNomeFonecedor.Caption = "Pessoa";
            this.txtNomeFonecedor.Edit = this.repositoryItemTextEdit2;
            this.txtNomeFonecedor.Id = 5;
            this.txtNomeFonecedor.Name = "txtNomeFonecedor";
            this.txtNomeFonecedor.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.txtNomeFonecedor.Size = new System.Drawing.Size(300, 0);
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // btnAbertas
            // 
            this.btnAbertas.Caption = "Abertas";
            this.btnAbertas.Id = 7;
            this.btnAbertas.Name = "btnAbertas";
            this.btnAbertas.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAbertas_CheckedChanged);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "NOTAS EM ABERTO";
            this.barStaticItem1.Id = 8;
            this.barStaticItem1.ItemAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.barStaticItem1.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barStaticItem1.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItem1.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "NOTAS NÃO CONFERIDAS";
            this.barStaticItem2.Id = 9;
            this.barStaticItem2.ItemAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.barStaticItem2.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barStaticItem2.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItem2.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1120, 63);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 593);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1120, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 63);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 530);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1120, 63);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 530);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemButtonEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemButtonEdit1.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemButtonEdit1.AppearanceDisabled.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.Mask.EditMask = "\\d{0,44}";
            this.repositoryItemButtonEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // pnFatura
            // 
            this.pnFatura.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnFatura.Controls.Add(this.labelControl2);
            this.pnFatura.Controls.Add(this.txtChaveNf);
            this.pnFatura.Controls.Add(this.labelControl1);
            this.pnFatura.Controls.Add(this.dgcFatura);
            this.pnFatura.Controls.Add(this.cbbConferida);
            this.pnFatura.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFatura.Location = new System.Drawing.Point(0, 63);
            this.pnFatura.Name = "pnFatura";
            this.pnFatura.Size = new System.Drawing.Size(1120, 203);
            this.pnFatura.TabIndex = 308;
            this.pnFatura.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(465, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Conferida";
            // 
            // txtChaveNf
            // 
            this.txtChaveNf.Location = new System.Drawing.Point(83, 5);
            this.txtChaveNf.MenuManager = this.barManager1;
            this.txtChaveNf.Name = "txtChaveNf";
            this.txtChaveNf.Size = new System.Drawing.Size(376, 20);
            this.txtChaveNf.TabIndex = 3;
            this.txtChaveNf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChaveNf_KeyPress);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Chave da NF-e";
            // 
            // dgcFatura
            // 
            this.dgcFatura.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcFatura.Location = new System.Drawing.Point(5, 31);
            this.dgcFatura.MainView = this.dgvFatura;
            this.dgcFatura.MenuManager = this.barManager1;
            this.dgcFatura.Name = "dgcFatura";
            this.dgcFatura.Size = new System.Drawing.Size(1110, 167);
            this.dgcFatura.TabIndex = 1;
            this.dgcFatura.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvFatura});
            // 
            // dgvFatura
            // 
            this.dgvFatura.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodBarraFatura,
            this.colVencimentoFatura,
            this.colValorFatura});
            this.dgvFatura.GridControl = this.dgcFatura;
            this.dgvFatura.Name = "dgvFatura";
            this.dgvFatura.OptionsBehavior.Editable = false;
            this.dgvFatura.OptionsView.ShowFooter = true;
            this.dgvFatura.OptionsView.ShowGroupPanel = false;
            this.dgvFatura.OptionsView.ShowViewCaption = true;
            this.dgvFatura.ViewCaption = "CONFIRMAÇÃO DO RECEBIMENTO DE FATURAS DE NOTAS (DADOS DA FATURA)";
            // 
            // colCodBarraFatura
            // 
            this.colCodBarraFatura.Caption = "Código de barras da fatura";
            this.colCodBarraFatura.FieldName = "CodBarra";
            this.colCodBarraFatura.Name = "colCodBarraFatura";
            this.colCodBarraFatura.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CodBarra", "Numero de Faturas: {0}")});
            this.colCodBarraFatura.Visible = true;
            this.colCodBarraFatura.VisibleIndex = 0;
            // 
            // colVencimentoFatura
            // 
            this.colVencimentoFatura.Caption = "Data de vencimento da fatura";
            this.colVencimentoFatura.FieldName = "Vencimento";
            this.colVencimentoFatura.Name = "colVencimentoFatura";
            this.colVencimentoFatura.Visible = true;
            this.colVencimentoFatura.VisibleIndex = 1;
            // 
            // colValorFatura
            // 
            this.colValorFatura.Caption = "Valor da fatura";
            this.colValorFatura.DisplayFormat.FormatString = "C2";
            this.colValorFatura.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorFatura.FieldName = "Valor";
            this.colValorFatura.Name = "colValorFatura";
            this.colValorFatura.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor", "Total das faturas: {0:C2}")});
            this.colValorFatura.Visible = true;
            this.colValorFatura.VisibleIndex = 2;
            // 
            // cbbConferida
            // 
            this.cbbConferida.Location = new System.Drawing.Point(518, 5);
            this.cbbConferida.MenuManager = this.barManager1;
            this.cbbConferida.Name = "cbbConferida";
            this.cbbConferida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbConferida.Properties.Items.AddRange(new object[] {
            "TODAS",
            "SIM",
            "NÃO"});
            this.cbbConferida.Size = new System.Drawing.Size(119, 20);
            this.cbbConferida.TabIndex = 5;
            // 
            // dgcNotas
            // 
            this.dgcNotas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcNotas.Location = new System.Drawing.Point(5, 6);
            this.dgcNotas.MainView = this.dgvNotas;
            this.dgcNotas.MenuManager = this.barManager1;
            this.dgcNotas.Name = "dgcNotas";
            this.dgcNotas.Size = new System.Drawing.Size(1110, 315);
            this.dgcNotas.TabIndex = 316;
            this.dgcNotas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvNotas});
            this.dgcNotas.Click += new System.EventHandler(this.dgcNotas_Click);
            this.dgcNotas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgcNotas_KeyPress);
            // 
            // dgvNotas
            // 
            this.dgvNotas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CodEmpresa,
            this.colFornecedor,
            this.colLancamento,
            this.colNumNota,
            this.colChaveNFe,
            this.colDataEmissao,
            this.colDataLanc,
            this.colTotalNF,
            this.colStatus,
            this.colConfRecNF});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colStatus;
            gridFormatRule1.ColumnApplyTo = this.colStatus;
            gridFormatRule1.Name = "FormatAberta";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Black;
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[Status] = \'A\'";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Column = this.colConfRecNF;
            gridFormatRule2.ColumnApplyTo = this.colConfRecNF;
            gridFormatRule2.Name = "FormatConferida";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.Black;
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "[ConfRecNF] = \'N\'";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            this.dgvNotas.FormatRules.Add(gridFormatRule1);
            this.dgvNotas.FormatRules.Add(gridFormatRule2);
            this.dgvNotas.GridControl = this.dgcNotas;
            this.dgvNotas.Name = "dgvNotas";
            this.dgvNotas.OptionsBehavior.Editable = false;
            this.dgvNotas.OptionsView.ShowFooter = true;
            this.dgvNotas.OptionsView.ShowGroupPanel = false;
            this.dgvNotas.OptionsView.ShowViewCaption = true;
            this.dgvNotas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLancamento, DevExpress.Data.ColumnSortOrder.Descending)});
            this.dgvNotas.ViewCaption = "NOTAS FISCAIS DE ENTRADA, PARA PESQUISAR NO GRID USE (Ctrl+F)";
            this.dgvNotas.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgvNotas_FocusedRowChanged);
            this.dgvNotas.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.dgvNotas_CustomColumnDisplayText);
            this.dgvNotas.DoubleClick += new System.EventHandler(this.dgvNotas_DoubleClick);
            // 
            // CodEmpresa
            // 
            this.CodEmpresa.Caption = "CodEmpresa";
            this.CodEmpresa.FieldName = "CodEmpresa";
            this.CodEmpresa.Name = "CodEmpresa";
            this.CodEmpresa.Visible = true;
            this.CodEmpresa.VisibleIndex = 0;
            // 
            // colFornecedor
            // 
            this.colFornecedor.Caption = "Fornecedor";
            this.colFornecedor.FieldName = "NomePessoa";
            this.colFornecedor.Name = "colFornecedor";
            this.colFornecedor.Visible = true;
            this.colFornecedor.VisibleIndex = 1;
            // 
            // colLancamento
            // 
            this.colLancamento.Caption = "N° Lançamento";
            this.colLancamento.FieldName = "NumLanc";
            this.colLancamento.Name = "colLancamento";
            this.colLancamento.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "NumLanc", "Numero de Notas: {0}")});
            this.colLancamento.Visible = true;
            this.colLancamento.VisibleIndex = 2;
            // 
            // colNumNota
            // 
            this.colNumNota.Caption = "N° Nota";
            this.colNumNota.FieldName = "NumNF";
            this.colNumNota.Name = "colNumNota";
            this.colNumNota.Visible = true;
            this.colNumNota.VisibleIndex = 3;
            // 
            // colChaveNFe
            // 
            this.colChaveNFe.Caption = "Chave NF-e";
            this.colChaveNFe.FieldName = "ChaveNFE";
            this.colChaveNFe.Name = "colChaveNFe";
            this.colChaveNFe.Visible = true;
            this.colChaveNFe.VisibleIndex = 4;
            // 
            // colDataEmissao
            // 
            this.colDataEmissao.Caption = "Data Emissão";
            this.colDataEmissao.FieldName = "DataEmissao";
            this.colDataEmissao.Name = "colDataEmissao";
            this.colDataEmissao.Visible = true;
            this.colDataEmissao.VisibleIndex = 5;
            // 
            // colDataLanc
            // 
            this.colDataLanc.Caption = "Data Lançamento";
            this.colDataLanc.FieldName = "DataLanc";
            this.colDataLanc.Name = "colDataLanc";
            this.colDataLanc.Visible = true;
            this.colDataLanc.VisibleIndex = 6;
            // 
            // colTotalNF
            // 
            this.colTotalNF.Caption = "Total NF-e";
            this.colTotalNF.DisplayFormat.FormatString = "C2";
            this.colTotalNF.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalNF.FieldName = "TotalNF";
            this.colTotalNF.Name = "colTotalNF";
            this.colTotalNF.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalNF", "Total: {0:C2}")});
            this.colTotalNF.Visible = true;
            this.colTotalNF.VisibleIndex = 7;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.dgcNotas);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 266);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1120, 327);
            this.panelControl1.TabIndex = 321;
            // 
            // frmPesquisaNFEntrada
            // 
            this.ClientSize = new System.Drawing.Size(1120, 618);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnFatura);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1024, 650);
            this.Name = "frmPesquisaNFEntrada";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Consulta Notas Entrada";
            this.Load += new System.EventHandler(this.frmPesquisaNotaEntrada_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCbbData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnFatura)).EndInit();
            this.pnFatura.ResumeLayout(false);
            this.pnFatura.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveNf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcFatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbConferida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem btnConsultarNotas;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem cbbData;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoCbbData;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.BarEditItem dtpDataInicial;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem dtpDataFinal;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem txtNumNota;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem txtNomeFonecedor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarToggleSwitchItem btnAbertas;
        private DevExpress.XtraEditors.PanelControl pnFatura;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtChaveNf;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl dgcFatura;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvFatura;
        private DevExpress.XtraEditors.ComboBoxEdit cbbConferida;
        private DevExpress.XtraGrid.Columns.GridColumn colCodBarraFatura;
        private DevExpress.XtraGrid.Columns.GridColumn colVencimentoFatura;
        private DevExpress.XtraGrid.Columns.GridColumn colValorFatura;
        private DevExpress.XtraGrid.Columns.GridColumn colFornecedor;
        private DevExpress.XtraGrid.Columns.GridColumn colLancamento;
        private DevExpress.XtraGrid.Columns.GridColumn colNumNota;
        private DevExpress.XtraGrid.Columns.GridColumn colChaveNFe;
        private DevExpress.XtraGrid.Columns.GridColumn colDataEmissao;
        private DevExpress.XtraGrid.Columns.GridColumn colDataLanc;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalNF;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colConfRecNF;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraGrid.GridControl dgcNotas;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvNotas;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraGrid.Columns.GridColumn CodEmpresa;
    }
}
