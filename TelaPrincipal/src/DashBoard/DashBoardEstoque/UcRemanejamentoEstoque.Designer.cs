namespace TelaPrincipal.DashBoard.DashBoardEstoque
{
    partial class UcRemanejamentoEstoque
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true, typeof(System.Windows.Forms.UserControl));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.BtnGerar = new DevExpress.XtraEditors.SimpleButton();
            this.gridRemanejamento = new DevExpress.XtraGrid.GridControl();
            this.gridViewRemanejamento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.gCDestino = new DevExpress.XtraEditors.GroupControl();
            this.tECurva_D_C = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tECurva_D_B = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tECurva_D_A = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.gCOrigem = new DevExpress.XtraEditors.GroupControl();
            this.tECurva_O_C = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tECurva_O_B = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tECurva_O_A = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gCParametros = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkedListEmpresa = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.empresaLinhaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.luEmpresa = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.linhaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtPed = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtProduto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtDestino = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtQtdEstoque = new DevExpress.XtraEditors.TextEdit();
            this.txtMov = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.btnTransferir = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkedSelecionarTodasAsLinhas = new DevExpress.XtraEditors.CheckEdit();
            this.checkedListLinha = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.txt_OrdemDest = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_LimparOrdEmp = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFiltrarZerados = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridRemanejamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRemanejamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCDestino)).BeginInit();
            this.gCDestino.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tECurva_D_C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tECurva_D_B.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tECurva_D_A.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCOrigem)).BeginInit();
            this.gCOrigem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tECurva_O_C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tECurva_O_B.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tECurva_O_A.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCParametros)).BeginInit();
            this.gCParametros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresaLinhaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linhaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedSelecionarTodasAsLinhas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListLinha)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // BtnGerar
            // 
            this.BtnGerar.Location = new System.Drawing.Point(140, 178);
            this.BtnGerar.Name = "BtnGerar";
            this.BtnGerar.Size = new System.Drawing.Size(75, 23);
            this.BtnGerar.TabIndex = 1;
            this.BtnGerar.Text = "GERAR";
            this.BtnGerar.Click += new System.EventHandler(this.BtnGerar_Click);
            // 
            // gridRemanejamento
            // 
            this.gridRemanejamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridRemanejamento.Location = new System.Drawing.Point(20, 241);
            this.gridRemanejamento.MainView = this.gridViewRemanejamento;
            this.gridRemanejamento.Name = "gridRemanejamento";
            this.gridRemanejamento.Size = new System.Drawing.Size(960, 247);
            this.gridRemanejamento.TabIndex = 4;
            this.gridRemanejamento.ToolTipController = this.toolTipController1;
            this.gridRemanejamento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRemanejamento});
            // 
            // gridViewRemanejamento
            // 
            this.gridViewRemanejamento.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightBlue;
            this.gridViewRemanejamento.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewRemanejamento.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = 0;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule1.Tag = "Produto Com Demanda";
            this.gridViewRemanejamento.FormatRules.Add(gridFormatRule1);
            this.gridViewRemanejamento.GridControl = this.gridRemanejamento;
            this.gridViewRemanejamento.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewRemanejamento.Name = "gridViewRemanejamento";
            this.gridViewRemanejamento.OptionsDetail.EnableDetailToolTip = true;
            this.gridViewRemanejamento.OptionsSelection.MultiSelect = true;
            this.gridViewRemanejamento.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewRemanejamento.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewRemanejamento_FocusedRowChanged);
            this.gridViewRemanejamento.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridViewRemanejamento_FocusedColumnChanged);
            this.gridViewRemanejamento.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewRemanejamento_CellValueChanged);
            this.gridViewRemanejamento.Click += new System.EventHandler(this.gridViewRemanejamento_Click);
            this.gridViewRemanejamento.DoubleClick += new System.EventHandler(this.gridViewRemanejamento_DoubleClick);
            this.gridViewRemanejamento.DataSourceChanged += new System.EventHandler(this.gridViewRemanejamento_DataSourceChanged);
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // gCDestino
            // 
            this.gCDestino.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gCDestino.Appearance.Options.UseFont = true;
            this.gCDestino.Controls.Add(this.tECurva_D_C);
            this.gCDestino.Controls.Add(this.labelControl5);
            this.gCDestino.Controls.Add(this.tECurva_D_B);
            this.gCDestino.Controls.Add(this.labelControl6);
            this.gCDestino.Controls.Add(this.tECurva_D_A);
            this.gCDestino.Controls.Add(this.labelControl7);
            this.gCDestino.Location = new System.Drawing.Point(586, 31);
            this.gCDestino.Name = "gCDestino";
            this.gCDestino.Size = new System.Drawing.Size(112, 170);
            this.gCDestino.TabIndex = 3;
            this.gCDestino.Text = "DESTINO";
            // 
            // tECurva_D_C
            // 
            this.tECurva_D_C.Location = new System.Drawing.Point(5, 139);
            this.tECurva_D_C.Name = "tECurva_D_C";
            this.tECurva_D_C.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tECurva_D_C.Properties.Appearance.Options.UseFont = true;
            this.tECurva_D_C.Properties.MaxLength = 3;
            this.tECurva_D_C.Size = new System.Drawing.Size(100, 22);
            this.tECurva_D_C.TabIndex = 2;
            this.tECurva_D_C.Tag = "C";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(5, 118);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(51, 15);
            this.labelControl5.TabIndex = 38;
            this.labelControl5.Text = "CURVA C";
            // 
            // tECurva_D_B
            // 
            this.tECurva_D_B.Location = new System.Drawing.Point(5, 90);
            this.tECurva_D_B.Name = "tECurva_D_B";
            this.tECurva_D_B.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tECurva_D_B.Properties.Appearance.Options.UseFont = true;
            this.tECurva_D_B.Properties.MaxLength = 3;
            this.tECurva_D_B.Size = new System.Drawing.Size(100, 22);
            this.tECurva_D_B.TabIndex = 1;
            this.tECurva_D_B.Tag = "B";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(5, 69);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(51, 15);
            this.labelControl6.TabIndex = 36;
            this.labelControl6.Text = "CURVA B";
            // 
            // tECurva_D_A
            // 
            this.tECurva_D_A.Location = new System.Drawing.Point(5, 43);
            this.tECurva_D_A.Name = "tECurva_D_A";
            this.tECurva_D_A.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tECurva_D_A.Properties.Appearance.Options.UseFont = true;
            this.tECurva_D_A.Properties.MaxLength = 3;
            this.tECurva_D_A.Size = new System.Drawing.Size(100, 22);
            this.tECurva_D_A.TabIndex = 0;
            this.tECurva_D_A.Tag = "A";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(5, 23);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(50, 15);
            this.labelControl7.TabIndex = 35;
            this.labelControl7.Text = "CURVA A";
            // 
            // gCOrigem
            // 
            this.gCOrigem.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gCOrigem.Appearance.Options.UseFont = true;
            this.gCOrigem.Controls.Add(this.tECurva_O_C);
            this.gCOrigem.Controls.Add(this.labelControl4);
            this.gCOrigem.Controls.Add(this.tECurva_O_B);
            this.gCOrigem.Controls.Add(this.labelControl3);
            this.gCOrigem.Controls.Add(this.tECurva_O_A);
            this.gCOrigem.Controls.Add(this.labelControl2);
            this.gCOrigem.Location = new System.Drawing.Point(468, 31);
            this.gCOrigem.Name = "gCOrigem";
            this.gCOrigem.Size = new System.Drawing.Size(112, 170);
            this.gCOrigem.TabIndex = 2;
            this.gCOrigem.Text = "ORIGEM ";
            // 
            // tECurva_O_C
            // 
            this.tECurva_O_C.Location = new System.Drawing.Point(5, 139);
            this.tECurva_O_C.Name = "tECurva_O_C";
            this.tECurva_O_C.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tECurva_O_C.Properties.Appearance.Options.UseFont = true;
            this.tECurva_O_C.Properties.MaxLength = 3;
            this.tECurva_O_C.Size = new System.Drawing.Size(100, 22);
            this.tECurva_O_C.TabIndex = 2;
            this.tECurva_O_C.Tag = "C";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(5, 118);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(51, 15);
            this.labelControl4.TabIndex = 38;
            this.labelControl4.Text = "CURVA C";
            // 
            // tECurva_O_B
            // 
            this.tECurva_O_B.Location = new System.Drawing.Point(5, 90);
            this.tECurva_O_B.Name = "tECurva_O_B";
            this.tECurva_O_B.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tECurva_O_B.Properties.Appearance.Options.UseFont = true;
            this.tECurva_O_B.Properties.MaxLength = 3;
            this.tECurva_O_B.Size = new System.Drawing.Size(100, 22);
            this.tECurva_O_B.TabIndex = 1;
            this.tECurva_O_B.Tag = "B";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(5, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(51, 15);
            this.labelControl3.TabIndex = 36;
            this.labelControl3.Text = "CURVA B";
            // 
            // tECurva_O_A
            // 
            this.tECurva_O_A.Location = new System.Drawing.Point(5, 44);
            this.tECurva_O_A.Name = "tECurva_O_A";
            this.tECurva_O_A.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tECurva_O_A.Properties.Appearance.Options.UseFont = true;
            this.tECurva_O_A.Properties.MaxLength = 3;
            this.tECurva_O_A.Size = new System.Drawing.Size(100, 22);
            this.tECurva_O_A.TabIndex = 0;
            this.tECurva_O_A.Tag = "A";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(5, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 15);
            this.labelControl2.TabIndex = 35;
            this.labelControl2.Text = "CURVA A";
            // 
            // gCParametros
            // 
            this.gCParametros.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gCParametros.Appearance.Options.UseFont = true;
            this.gCParametros.Controls.Add(this.labelControl1);
            this.gCParametros.Controls.Add(this.checkedListEmpresa);
            this.gCParametros.Controls.Add(this.luEmpresa);
            this.gCParametros.Controls.Add(this.BtnGerar);
            this.gCParametros.Controls.Add(this.labelControl8);
            this.gCParametros.Location = new System.Drawing.Point(20, 29);
            this.gCParametros.Name = "gCParametros";
            this.gCParametros.Size = new System.Drawing.Size(229, 206);
            this.gCParametros.TabIndex = 0;
            this.gCParametros.Text = "PARÂMETROS";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 74);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(86, 15);
            this.labelControl1.TabIndex = 38;
            this.labelControl1.Text = "EMP. DESTINO";
            // 
            // checkedListEmpresa
            // 
            this.checkedListEmpresa.CheckOnClick = true;
            this.checkedListEmpresa.DataSource = this.empresaLinhaBindingSource;
            this.checkedListEmpresa.DisplayMember = "Razao";
            this.checkedListEmpresa.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnHotTrackEx;
            this.checkedListEmpresa.Location = new System.Drawing.Point(5, 95);
            this.checkedListEmpresa.Name = "checkedListEmpresa";
            this.checkedListEmpresa.Size = new System.Drawing.Size(210, 77);
            this.checkedListEmpresa.TabIndex = 37;
            this.checkedListEmpresa.ValueMember = "CodEmpresa";
            this.checkedListEmpresa.Click += new System.EventHandler(this.checkedListEmpresa_Click);
            // 
            // empresaLinhaBindingSource
            // 
            this.empresaLinhaBindingSource.DataSource = typeof(TelaPrincipal.Modelos.EmpresaLinha);
            // 
            // luEmpresa
            // 
            this.luEmpresa.Location = new System.Drawing.Point(5, 44);
            this.luEmpresa.Name = "luEmpresa";
            this.luEmpresa.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.luEmpresa.Properties.Appearance.Options.UseFont = true;
            this.luEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luEmpresa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEmpresa", "Cód.", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Razao", "Razão Social", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luEmpresa.Properties.DataSource = this.empresaLinhaBindingSource;
            this.luEmpresa.Properties.DisplayMember = "Razao";
            this.luEmpresa.Properties.NullText = "";
            this.luEmpresa.Properties.ValueMember = "CodEmpresa";
            this.luEmpresa.Size = new System.Drawing.Size(210, 22);
            this.luEmpresa.TabIndex = 24;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(5, 23);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(82, 15);
            this.labelControl8.TabIndex = 33;
            this.labelControl8.Text = "EMP. ORIGEM";
            // 
            // linhaBindingSource
            // 
            this.linhaBindingSource.DataSource = typeof(TelaPrincipal.Modelos.Linha);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl14);
            this.groupControl4.Controls.Add(this.txtPed);
            this.groupControl4.Controls.Add(this.labelControl10);
            this.groupControl4.Controls.Add(this.TxtProduto);
            this.groupControl4.Controls.Add(this.labelControl12);
            this.groupControl4.Controls.Add(this.txtDestino);
            this.groupControl4.Controls.Add(this.labelControl11);
            this.groupControl4.Controls.Add(this.txtQtdEstoque);
            this.groupControl4.Controls.Add(this.txtMov);
            this.groupControl4.Controls.Add(this.labelControl9);
            this.groupControl4.Location = new System.Drawing.Point(704, 29);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(276, 133);
            this.groupControl4.TabIndex = 5;
            this.groupControl4.Text = "HISTÓRICO";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(205, 69);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(62, 13);
            this.labelControl14.TabIndex = 43;
            this.labelControl14.Text = "TRANS PED";
            // 
            // txtPed
            // 
            this.txtPed.Location = new System.Drawing.Point(208, 90);
            this.txtPed.Name = "txtPed";
            this.txtPed.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPed.Properties.Appearance.Options.UseFont = true;
            this.txtPed.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPed.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtPed.Size = new System.Drawing.Size(60, 38);
            this.txtPed.TabIndex = 42;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(5, 22);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 15);
            this.labelControl10.TabIndex = 41;
            this.labelControl10.Text = "PRODUTO";
            // 
            // TxtProduto
            // 
            this.TxtProduto.Location = new System.Drawing.Point(5, 43);
            this.TxtProduto.Name = "TxtProduto";
            this.TxtProduto.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtProduto.Properties.Appearance.Options.UseFont = true;
            this.TxtProduto.Properties.MaxLength = 3;
            this.TxtProduto.Size = new System.Drawing.Size(267, 22);
            this.TxtProduto.TabIndex = 40;
            this.TxtProduto.Tag = "A";
            this.TxtProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtProduto_KeyPress);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(5, 70);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(65, 13);
            this.labelControl12.TabIndex = 36;
            this.labelControl12.Text = "LJ. DESTINO";
            // 
            // txtDestino
            // 
            this.txtDestino.Location = new System.Drawing.Point(10, 90);
            this.txtDestino.Name = "txtDestino";
            this.txtDestino.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDestino.Properties.Appearance.Options.UseFont = true;
            this.txtDestino.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDestino.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtDestino.Properties.MaxLength = 3;
            this.txtDestino.Size = new System.Drawing.Size(60, 38);
            this.txtDestino.TabIndex = 6;
            this.txtDestino.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDestino_KeyPress);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(144, 70);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(54, 13);
            this.labelControl11.TabIndex = 39;
            this.labelControl11.Text = "DEMANDA";
            // 
            // txtQtdEstoque
            // 
            this.txtQtdEstoque.Location = new System.Drawing.Point(76, 91);
            this.txtQtdEstoque.Name = "txtQtdEstoque";
            this.txtQtdEstoque.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdEstoque.Properties.Appearance.Options.UseFont = true;
            this.txtQtdEstoque.Properties.Appearance.Options.UseTextOptions = true;
            this.txtQtdEstoque.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtQtdEstoque.Size = new System.Drawing.Size(60, 38);
            this.txtQtdEstoque.TabIndex = 0;
            this.txtQtdEstoque.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQtdEstoque_KeyPress);
            // 
            // txtMov
            // 
            this.txtMov.Location = new System.Drawing.Point(142, 91);
            this.txtMov.Name = "txtMov";
            this.txtMov.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMov.Properties.Appearance.Options.UseFont = true;
            this.txtMov.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMov.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtMov.Size = new System.Drawing.Size(60, 38);
            this.txtMov.TabIndex = 1;
            this.txtMov.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMov_KeyPress);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(76, 69);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(52, 13);
            this.labelControl9.TabIndex = 36;
            this.labelControl9.Text = "ESTOQUE";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(20, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(253, 20);
            this.labelControl13.TabIndex = 22;
            this.labelControl13.Text = "REMANEJAMENTO DE ESTOQUE";
            // 
            // btnTransferir
            // 
            this.btnTransferir.Location = new System.Drawing.Point(704, 168);
            this.btnTransferir.Name = "btnTransferir";
            this.btnTransferir.Size = new System.Drawing.Size(75, 23);
            this.btnTransferir.TabIndex = 23;
            this.btnTransferir.Text = "TRANSFERIR";
            this.btnTransferir.Click += new System.EventHandler(this.btnTransferir_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.checkedSelecionarTodasAsLinhas);
            this.groupControl1.Controls.Add(this.checkedListLinha);
            this.groupControl1.Location = new System.Drawing.Point(255, 29);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(207, 206);
            this.groupControl1.TabIndex = 24;
            this.groupControl1.Text = "PARÂMETROS";
            // 
            // checkedSelecionarTodasAsLinhas
            // 
            this.checkedSelecionarTodasAsLinhas.Location = new System.Drawing.Point(5, 24);
            this.checkedSelecionarTodasAsLinhas.Name = "checkedSelecionarTodasAsLinhas";
            this.checkedSelecionarTodasAsLinhas.Properties.Caption = "SELECIONAR TODAS AS LINHAS";
            this.checkedSelecionarTodasAsLinhas.Size = new System.Drawing.Size(197, 19);
            this.checkedSelecionarTodasAsLinhas.TabIndex = 24;
            // 
            // checkedListLinha
            // 
            this.checkedListLinha.CheckOnClick = true;
            this.checkedListLinha.DataSource = this.linhaBindingSource;
            this.checkedListLinha.DisplayMember = "Descricao";
            this.checkedListLinha.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnHotTrackEx;
            this.checkedListLinha.Location = new System.Drawing.Point(5, 49);
            this.checkedListLinha.Name = "checkedListLinha";
            this.checkedListLinha.Size = new System.Drawing.Size(197, 123);
            this.checkedListLinha.TabIndex = 36;
            this.checkedListLinha.ValueMember = "CodLinha";
            // 
            // txt_OrdemDest
            // 
            this.txt_OrdemDest.Location = new System.Drawing.Point(550, 209);
            this.txt_OrdemDest.Name = "txt_OrdemDest";
            this.txt_OrdemDest.Size = new System.Drawing.Size(148, 21);
            this.txt_OrdemDest.TabIndex = 25;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(468, 212);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "Ordem Destino:";
            // 
            // btn_LimparOrdEmp
            // 
            this.btn_LimparOrdEmp.Location = new System.Drawing.Point(704, 209);
            this.btn_LimparOrdEmp.Name = "btn_LimparOrdEmp";
            this.btn_LimparOrdEmp.Size = new System.Drawing.Size(65, 23);
            this.btn_LimparOrdEmp.TabIndex = 27;
            this.btn_LimparOrdEmp.Text = "Limpar";
            this.btn_LimparOrdEmp.Click += new System.EventHandler(this.btn_LimparOrdEmp_Click);
            // 
            // btnExportar
            // 
            this.btnExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportar.Location = new System.Drawing.Point(915, 209);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(65, 23);
            this.btnExportar.TabIndex = 28;
            this.btnExportar.Text = "Exportar";
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // btnFiltrarZerados
            // 
            this.btnFiltrarZerados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrarZerados.Location = new System.Drawing.Point(827, 209);
            this.btnFiltrarZerados.Name = "btnFiltrarZerados";
            this.btnFiltrarZerados.Size = new System.Drawing.Size(82, 23);
            this.btnFiltrarZerados.TabIndex = 29;
            this.btnFiltrarZerados.Text = "Filtrar Zerados";
            this.btnFiltrarZerados.Click += new System.EventHandler(this.btnFiltrarZerados_Click);
            // 
            // UcRemanejamentoEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnFiltrarZerados);
            this.Controls.Add(this.btnExportar);
            this.Controls.Add(this.btn_LimparOrdEmp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_OrdemDest);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnTransferir);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.gridRemanejamento);
            this.Controls.Add(this.gCDestino);
            this.Controls.Add(this.gCOrigem);
            this.Controls.Add(this.gCParametros);
            this.Name = "UcRemanejamentoEstoque";
            this.Size = new System.Drawing.Size(1000, 502);
            this.Load += new System.EventHandler(this.UcRemanejamentoEstoque_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridRemanejamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRemanejamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCDestino)).EndInit();
            this.gCDestino.ResumeLayout(false);
            this.gCDestino.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tECurva_D_C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tECurva_D_B.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tECurva_D_A.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCOrigem)).EndInit();
            this.gCOrigem.ResumeLayout(false);
            this.gCOrigem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tECurva_O_C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tECurva_O_B.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tECurva_O_A.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCParametros)).EndInit();
            this.gCParametros.ResumeLayout(false);
            this.gCParametros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresaLinhaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linhaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdEstoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedSelecionarTodasAsLinhas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListLinha)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtnGerar;
        private DevExpress.XtraGrid.GridControl gridRemanejamento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRemanejamento;
        private DevExpress.XtraEditors.GroupControl gCDestino;
        private DevExpress.XtraEditors.TextEdit tECurva_D_C;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit tECurva_D_B;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit tECurva_D_A;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl gCOrigem;
        private DevExpress.XtraEditors.TextEdit tECurva_O_C;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit tECurva_O_B;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit tECurva_O_A;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl gCParametros;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtMov;
        private DevExpress.XtraEditors.TextEdit txtQtdEstoque;
        private DevExpress.XtraEditors.TextEdit txtDestino;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit TxtProduto;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SimpleButton btnTransferir;
        private System.Windows.Forms.BindingSource linhaBindingSource;
        private DevExpress.XtraEditors.LookUpEdit luEmpresa;
        private System.Windows.Forms.BindingSource empresaLinhaBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtPed;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkedSelecionarTodasAsLinhas;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListLinha;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListEmpresa;
        private System.Windows.Forms.TextBox txt_OrdemDest;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btn_LimparOrdEmp;
        private DevExpress.XtraEditors.SimpleButton btnExportar;
        private DevExpress.XtraEditors.SimpleButton btnFiltrarZerados;
    }
}
