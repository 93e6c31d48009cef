namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    partial class UcTicketMedioLoja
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true, typeof(System.Windows.Forms.UserControl));
            this.GridResultados = new DevExpress.XtraGrid.GridControl();
            this.ticketMedioLojaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewResultados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAtendimentos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantProdutos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorTicketMedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.DtFinalConsulta = new DevExpress.XtraEditors.DateEdit();
            this.DtInicialConsulta = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtnSelecaoDiaConsulta = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSelecaoMesConsulta = new DevExpress.XtraEditors.SimpleButton();
            this.gCVendas = new DevExpress.XtraEditors.GroupControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.gCComparadores = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.BtnComparar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtnSelecaoDia = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSelecaoMes = new DevExpress.XtraEditors.SimpleButton();
            this.DateEditDtFinal = new DevExpress.XtraEditors.DateEdit();
            this.DateEditDtInicial = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gCLojas = new DevExpress.XtraEditors.GroupControl();
            this.ListBoxLojas = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnExportar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketMedioLojaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtFinalConsulta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtFinalConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtInicialConsulta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtInicialConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCVendas)).BeginInit();
            this.gCVendas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCComparadores)).BeginInit();
            this.gCComparadores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditDtFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditDtFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditDtInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditDtInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCLojas)).BeginInit();
            this.gCLojas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxLojas)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // GridResultados
            // 
            this.GridResultados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridResultados.DataSource = this.ticketMedioLojaBindingSource;
            this.GridResultados.Location = new System.Drawing.Point(3, 228);
            this.GridResultados.MainView = this.gridViewResultados;
            this.GridResultados.Name = "GridResultados";
            this.GridResultados.Size = new System.Drawing.Size(994, 372);
            this.GridResultados.TabIndex = 23;
            this.GridResultados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewResultados});
            // 
            // ticketMedioLojaBindingSource
            // 
            this.ticketMedioLojaBindingSource.DataSource = typeof(TelaPrincipal.Modelos.TicketMedioLoja);
            // 
            // gridViewResultados
            // 
            this.gridViewResultados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodEmpresa,
            this.colData,
            this.colAtendimentos,
            this.colQuantProdutos,
            this.colTotalVenda,
            this.colValorTicketMedio});
            this.gridViewResultados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewResultados.GridControl = this.GridResultados;
            this.gridViewResultados.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CodEmpresa", this.colCodEmpresa, "")});
            this.gridViewResultados.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewResultados.Name = "gridViewResultados";
            this.gridViewResultados.OptionsBehavior.Editable = false;
            this.gridViewResultados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewResultados.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewResultados.OptionsView.ShowFooter = true;
            this.gridViewResultados.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewResultados_CustomSummaryCalculate);
            // 
            // colCodEmpresa
            // 
            this.colCodEmpresa.Caption = "Cód. Empresa";
            this.colCodEmpresa.FieldName = "CodEmpresa";
            this.colCodEmpresa.Name = "colCodEmpresa";
            this.colCodEmpresa.Visible = true;
            this.colCodEmpresa.VisibleIndex = 0;
            // 
            // colData
            // 
            this.colData.Caption = "Mês";
            this.colData.FieldName = "Mes";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 1;
            // 
            // colAtendimentos
            // 
            this.colAtendimentos.Caption = "Atendimentos (un)";
            this.colAtendimentos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAtendimentos.FieldName = "Atendimentos";
            this.colAtendimentos.Name = "colAtendimentos";
            this.colAtendimentos.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.colAtendimentos.Visible = true;
            this.colAtendimentos.VisibleIndex = 2;
            // 
            // colQuantProdutos
            // 
            this.colQuantProdutos.Caption = "Quant. Produtos (un)";
            this.colQuantProdutos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantProdutos.FieldName = "QuantProdutos";
            this.colQuantProdutos.Name = "colQuantProdutos";
            this.colQuantProdutos.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.colQuantProdutos.Visible = true;
            this.colQuantProdutos.VisibleIndex = 3;
            // 
            // colTotalVenda
            // 
            this.colTotalVenda.Caption = "Total Venda (R$)";
            this.colTotalVenda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalVenda.FieldName = "TotalVenda";
            this.colTotalVenda.Name = "colTotalVenda";
            this.colTotalVenda.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.colTotalVenda.Visible = true;
            this.colTotalVenda.VisibleIndex = 4;
            // 
            // colValorTicketMedio
            // 
            this.colValorTicketMedio.Caption = "Valor Ticket Médio (R$)";
            this.colValorTicketMedio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorTicketMedio.FieldName = "ValorTicketMedio";
            this.colValorTicketMedio.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorTicketMedio.Name = "colValorTicketMedio";
            this.colValorTicketMedio.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.colValorTicketMedio.Visible = true;
            this.colValorTicketMedio.VisibleIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(3, 202);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 20);
            this.labelControl6.TabIndex = 29;
            this.labelControl6.Text = "RESULTADOS";
            // 
            // BtnConsultar
            // 
            this.BtnConsultar.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnConsultar.Appearance.Options.UseFont = true;
            this.BtnConsultar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.BtnConsultar.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Consultar_16px;
            this.BtnConsultar.Location = new System.Drawing.Point(5, 155);
            this.BtnConsultar.Name = "BtnConsultar";
            this.BtnConsultar.Size = new System.Drawing.Size(108, 28);
            this.BtnConsultar.TabIndex = 4;
            this.BtnConsultar.Text = "CONSULTAR";
            this.BtnConsultar.Click += new System.EventHandler(this.BtnConsultar_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(5, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 16);
            this.labelControl3.TabIndex = 36;
            this.labelControl3.Text = "PERÍODO";
            // 
            // DtFinalConsulta
            // 
            this.DtFinalConsulta.EditValue = null;
            this.DtFinalConsulta.EnterMoveNextControl = true;
            this.DtFinalConsulta.Location = new System.Drawing.Point(119, 127);
            this.DtFinalConsulta.Name = "DtFinalConsulta";
            this.DtFinalConsulta.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DtFinalConsulta.Properties.Appearance.Options.UseFont = true;
            this.DtFinalConsulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtFinalConsulta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtFinalConsulta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.DtFinalConsulta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DtFinalConsulta.Size = new System.Drawing.Size(108, 22);
            this.DtFinalConsulta.TabIndex = 3;
            this.DtFinalConsulta.Tag = "DATA FINAL";
            // 
            // DtInicialConsulta
            // 
            this.DtInicialConsulta.EditValue = null;
            this.DtInicialConsulta.EnterMoveNextControl = true;
            this.DtInicialConsulta.Location = new System.Drawing.Point(5, 127);
            this.DtInicialConsulta.Name = "DtInicialConsulta";
            this.DtInicialConsulta.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DtInicialConsulta.Properties.Appearance.Options.UseFont = true;
            this.DtInicialConsulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtInicialConsulta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtInicialConsulta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.DtInicialConsulta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DtInicialConsulta.Size = new System.Drawing.Size(108, 22);
            this.DtInicialConsulta.TabIndex = 2;
            this.DtInicialConsulta.Tag = "DATA INICIAL";
            this.DtInicialConsulta.EditValueChanged += new System.EventHandler(this.DtInicialConsulta_EditValueChanged);
            this.DtInicialConsulta.Click += new System.EventHandler(this.DtInicialConsulta_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(5, 20);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(183, 20);
            this.labelControl5.TabIndex = 31;
            this.labelControl5.Text = "VENDAS POR PERÍODO";
            // 
            // BtnSelecaoDiaConsulta
            // 
            this.BtnSelecaoDiaConsulta.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSelecaoDiaConsulta.Appearance.Options.UseFont = true;
            this.BtnSelecaoDiaConsulta.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.BtnSelecaoDiaConsulta.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Dia_16px;
            this.BtnSelecaoDiaConsulta.Location = new System.Drawing.Point(119, 46);
            this.BtnSelecaoDiaConsulta.Name = "BtnSelecaoDiaConsulta";
            this.BtnSelecaoDiaConsulta.Size = new System.Drawing.Size(108, 32);
            this.BtnSelecaoDiaConsulta.TabIndex = 1;
            this.BtnSelecaoDiaConsulta.Text = "POR DIA";
            this.BtnSelecaoDiaConsulta.Click += new System.EventHandler(this.BtnSelecaoDiaConsulta_Click);
            // 
            // BtnSelecaoMesConsulta
            // 
            this.BtnSelecaoMesConsulta.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSelecaoMesConsulta.Appearance.Options.UseFont = true;
            this.BtnSelecaoMesConsulta.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.BtnSelecaoMesConsulta.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Calendario_16px;
            this.BtnSelecaoMesConsulta.Location = new System.Drawing.Point(5, 46);
            this.BtnSelecaoMesConsulta.Name = "BtnSelecaoMesConsulta";
            this.BtnSelecaoMesConsulta.Size = new System.Drawing.Size(108, 32);
            this.BtnSelecaoMesConsulta.TabIndex = 0;
            this.BtnSelecaoMesConsulta.Text = "POR MÊS";
            this.BtnSelecaoMesConsulta.Click += new System.EventHandler(this.BtnSelecaoMesConsulta_Click);
            // 
            // gCVendas
            // 
            this.gCVendas.Controls.Add(this.labelControl10);
            this.gCVendas.Controls.Add(this.labelControl11);
            this.gCVendas.Controls.Add(this.BtnSelecaoMesConsulta);
            this.gCVendas.Controls.Add(this.labelControl5);
            this.gCVendas.Controls.Add(this.BtnConsultar);
            this.gCVendas.Controls.Add(this.DtInicialConsulta);
            this.gCVendas.Controls.Add(this.labelControl3);
            this.gCVendas.Controls.Add(this.DtFinalConsulta);
            this.gCVendas.Controls.Add(this.BtnSelecaoDiaConsulta);
            this.gCVendas.Location = new System.Drawing.Point(674, 3);
            this.gCVendas.Name = "gCVendas";
            this.gCVendas.Size = new System.Drawing.Size(294, 193);
            this.gCVendas.TabIndex = 39;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(119, 106);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(66, 15);
            this.labelControl10.TabIndex = 40;
            this.labelControl10.Text = "DATA FINAL";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(5, 106);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(73, 15);
            this.labelControl11.TabIndex = 39;
            this.labelControl11.Text = "DATA INICIAL";
            // 
            // gCComparadores
            // 
            this.gCComparadores.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gCComparadores.Appearance.Options.UseFont = true;
            this.gCComparadores.Controls.Add(this.labelControl9);
            this.gCComparadores.Controls.Add(this.labelControl8);
            this.gCComparadores.Controls.Add(this.BtnComparar);
            this.gCComparadores.Controls.Add(this.labelControl2);
            this.gCComparadores.Controls.Add(this.BtnSelecaoDia);
            this.gCComparadores.Controls.Add(this.BtnSelecaoMes);
            this.gCComparadores.Controls.Add(this.DateEditDtFinal);
            this.gCComparadores.Controls.Add(this.DateEditDtInicial);
            this.gCComparadores.Controls.Add(this.labelControl1);
            this.gCComparadores.Location = new System.Drawing.Point(389, 3);
            this.gCComparadores.Name = "gCComparadores";
            this.gCComparadores.Size = new System.Drawing.Size(279, 193);
            this.gCComparadores.TabIndex = 40;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(119, 106);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(130, 15);
            this.labelControl9.TabIndex = 33;
            this.labelControl9.Text = "DATA P/ COMPARAÇÃO";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(5, 106);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(64, 15);
            this.labelControl8.TabIndex = 32;
            this.labelControl8.Text = "DATA BASE";
            // 
            // BtnComparar
            // 
            this.BtnComparar.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnComparar.Appearance.Options.UseFont = true;
            this.BtnComparar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.BtnComparar.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Comparar_16px;
            this.BtnComparar.Location = new System.Drawing.Point(5, 155);
            this.BtnComparar.Name = "BtnComparar";
            this.BtnComparar.Size = new System.Drawing.Size(108, 28);
            this.BtnComparar.TabIndex = 4;
            this.BtnComparar.Text = "COMPARAR";
            this.BtnComparar.Click += new System.EventHandler(this.BtnComparar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(5, 84);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(166, 16);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "DATAS DE COMPARAÇÃO";
            // 
            // BtnSelecaoDia
            // 
            this.BtnSelecaoDia.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSelecaoDia.Appearance.Options.UseFont = true;
            this.BtnSelecaoDia.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.BtnSelecaoDia.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Dia_16px;
            this.BtnSelecaoDia.Location = new System.Drawing.Point(119, 46);
            this.BtnSelecaoDia.Name = "BtnSelecaoDia";
            this.BtnSelecaoDia.Size = new System.Drawing.Size(108, 32);
            this.BtnSelecaoDia.TabIndex = 1;
            this.BtnSelecaoDia.Text = "POR DIA";
            this.BtnSelecaoDia.Click += new System.EventHandler(this.BtnSelecaoDia_Click_1);
            // 
            // BtnSelecaoMes
            // 
            this.BtnSelecaoMes.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSelecaoMes.Appearance.Options.UseFont = true;
            this.BtnSelecaoMes.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.BtnSelecaoMes.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Calendario_16px;
            this.BtnSelecaoMes.Location = new System.Drawing.Point(5, 46);
            this.BtnSelecaoMes.Name = "BtnSelecaoMes";
            this.BtnSelecaoMes.Size = new System.Drawing.Size(108, 32);
            this.BtnSelecaoMes.TabIndex = 0;
            this.BtnSelecaoMes.Text = "POR MÊS";
            this.BtnSelecaoMes.Click += new System.EventHandler(this.BtnSelecaoMes_Click);
            // 
            // DateEditDtFinal
            // 
            this.DateEditDtFinal.EditValue = null;
            this.DateEditDtFinal.EnterMoveNextControl = true;
            this.DateEditDtFinal.Location = new System.Drawing.Point(119, 127);
            this.DateEditDtFinal.Name = "DateEditDtFinal";
            this.DateEditDtFinal.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateEditDtFinal.Properties.Appearance.Options.UseFont = true;
            this.DateEditDtFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditDtFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditDtFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.DateEditDtFinal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DateEditDtFinal.Size = new System.Drawing.Size(108, 22);
            this.DateEditDtFinal.TabIndex = 3;
            this.DateEditDtFinal.Tag = "DATA FINAL";
            // 
            // DateEditDtInicial
            // 
            this.DateEditDtInicial.EditValue = null;
            this.DateEditDtInicial.EnterMoveNextControl = true;
            this.DateEditDtInicial.Location = new System.Drawing.Point(5, 127);
            this.DateEditDtInicial.Name = "DateEditDtInicial";
            this.DateEditDtInicial.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateEditDtInicial.Properties.Appearance.Options.UseFont = true;
            this.DateEditDtInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditDtInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditDtInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.DateEditDtInicial.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DateEditDtInicial.Size = new System.Drawing.Size(108, 22);
            this.DateEditDtInicial.TabIndex = 2;
            this.DateEditDtInicial.Tag = "DATA INICIAL";
            this.DateEditDtInicial.EditValueChanged += new System.EventHandler(this.DateEditDtInicial_EditValueChanged);
            this.DateEditDtInicial.Click += new System.EventHandler(this.DateEditDtInicial_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(138, 20);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "COMPARADORES";
            // 
            // gCLojas
            // 
            this.gCLojas.Controls.Add(this.ListBoxLojas);
            this.gCLojas.Controls.Add(this.labelControl4);
            this.gCLojas.Location = new System.Drawing.Point(3, 3);
            this.gCLojas.Name = "gCLojas";
            this.gCLojas.Size = new System.Drawing.Size(380, 193);
            this.gCLojas.TabIndex = 42;
            // 
            // ListBoxLojas
            // 
            this.ListBoxLojas.CheckMode = DevExpress.XtraEditors.CheckMode.Single;
            this.ListBoxLojas.Location = new System.Drawing.Point(5, 46);
            this.ListBoxLojas.Name = "ListBoxLojas";
            this.ListBoxLojas.Size = new System.Drawing.Size(370, 137);
            this.ListBoxLojas.TabIndex = 0;
            this.ListBoxLojas.Tag = "LOJA";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(5, 20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(51, 20);
            this.labelControl4.TabIndex = 31;
            this.labelControl4.Text = "LOJAS";
            // 
            // btnExportar
            // 
            this.btnExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportar.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportar.Appearance.Options.UseFont = true;
            this.btnExportar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnExportar.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Documento_16px;
            this.btnExportar.Location = new System.Drawing.Point(889, 199);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(108, 28);
            this.btnExportar.TabIndex = 34;
            this.btnExportar.Text = "EXPORTAR";
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // UcTicketMedioLoja
            // 
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnExportar);
            this.Controls.Add(this.gCLojas);
            this.Controls.Add(this.gCComparadores);
            this.Controls.Add(this.gCVendas);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.GridResultados);
            this.Name = "UcTicketMedioLoja";
            this.Size = new System.Drawing.Size(1000, 617);
            this.Load += new System.EventHandler(this.UcTicketMedioLoja_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketMedioLojaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtFinalConsulta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtFinalConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtInicialConsulta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtInicialConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCVendas)).EndInit();
            this.gCVendas.ResumeLayout(false);
            this.gCVendas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCComparadores)).EndInit();
            this.gCComparadores.ResumeLayout(false);
            this.gCComparadores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditDtFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditDtFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditDtInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditDtInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCLojas)).EndInit();
            this.gCLojas.ResumeLayout(false);
            this.gCLojas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxLojas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl GridResultados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewResultados;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.BindingSource ticketMedioLojaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCodEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colAtendimentos;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantProdutos;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalVenda;
        private DevExpress.XtraGrid.Columns.GridColumn colValorTicketMedio;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraEditors.SimpleButton BtnConsultar;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit DtFinalConsulta;
        private DevExpress.XtraEditors.DateEdit DtInicialConsulta;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton BtnSelecaoDiaConsulta;
        private DevExpress.XtraEditors.SimpleButton BtnSelecaoMesConsulta;
        private DevExpress.XtraEditors.GroupControl gCVendas;
        private DevExpress.XtraEditors.GroupControl gCComparadores;
        private DevExpress.XtraEditors.SimpleButton BtnComparar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnSelecaoDia;
        private DevExpress.XtraEditors.SimpleButton BtnSelecaoMes;
        private DevExpress.XtraEditors.DateEdit DateEditDtFinal;
        private DevExpress.XtraEditors.DateEdit DateEditDtInicial;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl gCLojas;
        private DevExpress.XtraEditors.CheckedListBoxControl ListBoxLojas;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnExportar;
    }
}
