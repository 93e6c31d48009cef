namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    partial class UcTicketMedioVendedor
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
            this.gCLojas = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lupLojas = new DevExpress.XtraEditors.LookUpEdit();
            this.empresaLinhaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.luVendedor = new DevExpress.XtraEditors.LookUpEdit();
            this.vendedorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gCVendas = new DevExpress.XtraEditors.GroupControl();
            this.btnSelecaoMesConsulta = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.dtInicialConsulta = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtFinalConsulta = new DevExpress.XtraEditors.DateEdit();
            this.btnSelecaoDiaConsulta = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.GridResultados = new DevExpress.XtraGrid.GridControl();
            this.ticketMedioVendedorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewResultados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAtendimentos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantProdutos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorTicketMedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Rentabilidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnExportarGrid = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gCLojas)).BeginInit();
            this.gCLojas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lupLojas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresaLinhaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendedorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCVendas)).BeginInit();
            this.gCVendas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicialConsulta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicialConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalConsulta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketMedioVendedorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResultados)).BeginInit();
            this.SuspendLayout();
            // 
            // gCLojas
            // 
            this.gCLojas.Controls.Add(this.labelControl4);
            this.gCLojas.Controls.Add(this.lupLojas);
            this.gCLojas.Controls.Add(this.luVendedor);
            this.gCLojas.Controls.Add(this.labelControl1);
            this.gCLojas.Location = new System.Drawing.Point(3, 29);
            this.gCLojas.Name = "gCLojas";
            this.gCLojas.Size = new System.Drawing.Size(301, 145);
            this.gCLojas.TabIndex = 46;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(5, 24);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(42, 16);
            this.labelControl4.TabIndex = 49;
            this.labelControl4.Text = "LOJAS";
            // 
            // lupLojas
            // 
            this.lupLojas.Location = new System.Drawing.Point(5, 46);
            this.lupLojas.Name = "lupLojas";
            this.lupLojas.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupLojas.Properties.Appearance.Options.UseFont = true;
            this.lupLojas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupLojas.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEmpresa", "Cód.", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Razao", "Razão Social", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lupLojas.Properties.DataSource = this.empresaLinhaBindingSource;
            this.lupLojas.Properties.DisplayMember = "Razao";
            this.lupLojas.Properties.NullText = "";
            this.lupLojas.Properties.ValueMember = "CodEmpresa";
            this.lupLojas.Size = new System.Drawing.Size(287, 22);
            this.lupLojas.TabIndex = 0;
            this.lupLojas.Tag = "LOJA";
            // 
            // empresaLinhaBindingSource
            // 
            this.empresaLinhaBindingSource.DataSource = typeof(TelaPrincipal.Modelos.EmpresaLinha);
            // 
            // luVendedor
            // 
            this.luVendedor.Location = new System.Drawing.Point(5, 96);
            this.luVendedor.Name = "luVendedor";
            this.luVendedor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.luVendedor.Properties.Appearance.Options.UseFont = true;
            this.luVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luVendedor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodVendedor", "Cód.", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeVendedor", "Nome Vendedor", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luVendedor.Properties.DataSource = this.vendedorBindingSource;
            this.luVendedor.Properties.DisplayMember = "NomeVendedor";
            this.luVendedor.Properties.NullText = "";
            this.luVendedor.Properties.ValueMember = "CodVendedor";
            this.luVendedor.Size = new System.Drawing.Size(287, 22);
            this.luVendedor.TabIndex = 1;
            this.luVendedor.Tag = "VENDEDOR";
            // 
            // vendedorBindingSource
            // 
            this.vendedorBindingSource.DataSource = typeof(TelaPrincipal.Modelos.Vendedor);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 74);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 16);
            this.labelControl1.TabIndex = 37;
            this.labelControl1.Text = "VENDEDOR";
            // 
            // gCVendas
            // 
            this.gCVendas.Controls.Add(this.btnSelecaoMesConsulta);
            this.gCVendas.Controls.Add(this.labelControl5);
            this.gCVendas.Controls.Add(this.btnConsultar);
            this.gCVendas.Controls.Add(this.dtInicialConsulta);
            this.gCVendas.Controls.Add(this.labelControl3);
            this.gCVendas.Controls.Add(this.dtFinalConsulta);
            this.gCVendas.Controls.Add(this.btnSelecaoDiaConsulta);
            this.gCVendas.Location = new System.Drawing.Point(310, 3);
            this.gCVendas.Name = "gCVendas";
            this.gCVendas.Size = new System.Drawing.Size(234, 171);
            this.gCVendas.TabIndex = 45;
            // 
            // btnSelecaoMesConsulta
            // 
            this.btnSelecaoMesConsulta.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelecaoMesConsulta.Appearance.Options.UseFont = true;
            this.btnSelecaoMesConsulta.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnSelecaoMesConsulta.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Calendario_16px;
            this.btnSelecaoMesConsulta.Location = new System.Drawing.Point(5, 46);
            this.btnSelecaoMesConsulta.Name = "btnSelecaoMesConsulta";
            this.btnSelecaoMesConsulta.Size = new System.Drawing.Size(108, 32);
            this.btnSelecaoMesConsulta.TabIndex = 0;
            this.btnSelecaoMesConsulta.Text = "POR MÊS";
            this.btnSelecaoMesConsulta.Click += new System.EventHandler(this.btnSelecaoMesConsulta_Click);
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
            // btnConsultar
            // 
            this.btnConsultar.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultar.Appearance.Options.UseFont = true;
            this.btnConsultar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnConsultar.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Consultar_16px;
            this.btnConsultar.Location = new System.Drawing.Point(5, 134);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(108, 28);
            this.btnConsultar.TabIndex = 4;
            this.btnConsultar.Text = "CONSULTAR";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // dtInicialConsulta
            // 
            this.dtInicialConsulta.EditValue = null;
            this.dtInicialConsulta.EnterMoveNextControl = true;
            this.dtInicialConsulta.Location = new System.Drawing.Point(5, 106);
            this.dtInicialConsulta.Name = "dtInicialConsulta";
            this.dtInicialConsulta.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtInicialConsulta.Properties.Appearance.Options.UseFont = true;
            this.dtInicialConsulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicialConsulta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicialConsulta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtInicialConsulta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtInicialConsulta.Properties.NullText = "DATA INICIAL";
            this.dtInicialConsulta.Size = new System.Drawing.Size(108, 22);
            this.dtInicialConsulta.TabIndex = 2;
            this.dtInicialConsulta.Tag = "DATA INICIAL";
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
            // dtFinalConsulta
            // 
            this.dtFinalConsulta.EditValue = null;
            this.dtFinalConsulta.EnterMoveNextControl = true;
            this.dtFinalConsulta.Location = new System.Drawing.Point(119, 106);
            this.dtFinalConsulta.Name = "dtFinalConsulta";
            this.dtFinalConsulta.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFinalConsulta.Properties.Appearance.Options.UseFont = true;
            this.dtFinalConsulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinalConsulta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinalConsulta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtFinalConsulta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtFinalConsulta.Properties.NullText = "DATA FINAL";
            this.dtFinalConsulta.Size = new System.Drawing.Size(108, 22);
            this.dtFinalConsulta.TabIndex = 3;
            this.dtFinalConsulta.Tag = "DATA FINAL";
            // 
            // btnSelecaoDiaConsulta
            // 
            this.btnSelecaoDiaConsulta.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelecaoDiaConsulta.Appearance.Options.UseFont = true;
            this.btnSelecaoDiaConsulta.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnSelecaoDiaConsulta.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Dia_16px;
            this.btnSelecaoDiaConsulta.Location = new System.Drawing.Point(119, 46);
            this.btnSelecaoDiaConsulta.Name = "btnSelecaoDiaConsulta";
            this.btnSelecaoDiaConsulta.Size = new System.Drawing.Size(108, 32);
            this.btnSelecaoDiaConsulta.TabIndex = 1;
            this.btnSelecaoDiaConsulta.Text = "POR DIA";
            this.btnSelecaoDiaConsulta.Click += new System.EventHandler(this.btnSelecaoDiaConsulta_Click);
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
            this.labelControl6.Location = new System.Drawing.Point(3, 177);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 20);
            this.labelControl6.TabIndex = 44;
            this.labelControl6.Text = "RESULTADOS";
            // 
            // GridResultados
            // 
            this.GridResultados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridResultados.DataSource = this.ticketMedioVendedorBindingSource;
            this.GridResultados.Location = new System.Drawing.Point(3, 203);
            this.GridResultados.MainView = this.gridViewResultados;
            this.GridResultados.Name = "GridResultados";
            this.GridResultados.Size = new System.Drawing.Size(994, 404);
            this.GridResultados.TabIndex = 43;
            this.GridResultados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewResultados});
            // 
            // ticketMedioVendedorBindingSource
            // 
            this.ticketMedioVendedorBindingSource.DataSource = typeof(TelaPrincipal.Modelos.TicketMedioVendedor);
            // 
            // gridViewResultados
            // 
            this.gridViewResultados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodEmpresa,
            this.gridColumn1,
            this.colData,
            this.colAtendimentos,
            this.colQuantProdutos,
            this.colTotalVenda,
            this.colValorTicketMedio,
            this.Rentabilidade});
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nome";
            this.gridColumn1.FieldName = "NomeVendedor";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // colData
            // 
            this.colData.Caption = "Mês";
            this.colData.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colData.FieldName = "data";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 2;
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
            this.colAtendimentos.VisibleIndex = 3;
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
            this.colQuantProdutos.VisibleIndex = 4;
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
            this.colTotalVenda.VisibleIndex = 5;
            // 
            // colValorTicketMedio
            // 
            this.colValorTicketMedio.Caption = "Valor Ticket Médio (R$)";
            this.colValorTicketMedio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorTicketMedio.FieldName = "TicketMedio";
            this.colValorTicketMedio.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorTicketMedio.Name = "colValorTicketMedio";
            this.colValorTicketMedio.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.colValorTicketMedio.Visible = true;
            this.colValorTicketMedio.VisibleIndex = 6;
            // 
            // Rentabilidade
            // 
            this.Rentabilidade.Caption = "Rentabilidade (R$)";
            this.Rentabilidade.DisplayFormat.FormatString = "C2";
            this.Rentabilidade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Rentabilidade.FieldName = "Rentabilidade";
            this.Rentabilidade.GroupFormat.FormatString = "C2";
            this.Rentabilidade.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Rentabilidade.Name = "Rentabilidade";
            this.Rentabilidade.OptionsColumn.AllowEdit = false;
            this.Rentabilidade.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Rentabilidade", "TOTAL={0:C2}")});
            this.Rentabilidade.Visible = true;
            this.Rentabilidade.VisibleIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(208, 20);
            this.labelControl2.TabIndex = 47;
            this.labelControl2.Text = "TICKET MÉDIO VENDEDOR";
            // 
            // btnExportarGrid
            // 
            this.btnExportarGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportarGrid.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportarGrid.Appearance.Options.UseFont = true;
            this.btnExportarGrid.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnExportarGrid.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Documento_16px;
            this.btnExportarGrid.Location = new System.Drawing.Point(889, 169);
            this.btnExportarGrid.Name = "btnExportarGrid";
            this.btnExportarGrid.Size = new System.Drawing.Size(108, 28);
            this.btnExportarGrid.TabIndex = 48;
            this.btnExportarGrid.Text = "EXPORTAR";
            this.btnExportarGrid.Click += new System.EventHandler(this.btnExportarGrid_Click);
            // 
            // UcTicketMedioVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnExportarGrid);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gCLojas);
            this.Controls.Add(this.gCVendas);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.GridResultados);
            this.Name = "UcTicketMedioVendedor";
            this.Size = new System.Drawing.Size(1000, 610);
            this.Load += new System.EventHandler(this.UcTicketMedioVendedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gCLojas)).EndInit();
            this.gCLojas.ResumeLayout(false);
            this.gCLojas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lupLojas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresaLinhaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendedorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCVendas)).EndInit();
            this.gCVendas.ResumeLayout(false);
            this.gCVendas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicialConsulta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicialConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalConsulta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketMedioVendedorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResultados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.GroupControl gCLojas;
        private DevExpress.XtraEditors.GroupControl gCVendas;
        private DevExpress.XtraEditors.SimpleButton btnSelecaoMesConsulta;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.DateEdit dtInicialConsulta;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dtFinalConsulta;
        private DevExpress.XtraEditors.SimpleButton btnSelecaoDiaConsulta;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.GridControl GridResultados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewResultados;
        private DevExpress.XtraGrid.Columns.GridColumn colCodEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colAtendimentos;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantProdutos;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalVenda;
        private DevExpress.XtraGrid.Columns.GridColumn colValorTicketMedio;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource ticketMedioVendedorBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.LookUpEdit luVendedor;
        private System.Windows.Forms.BindingSource vendedorBindingSource;
        private DevExpress.XtraEditors.LookUpEdit lupLojas;
        private System.Windows.Forms.BindingSource empresaLinhaBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnExportarGrid;
        private DevExpress.XtraGrid.Columns.GridColumn Rentabilidade;
    }
}
