namespace SelroVia._FormsBalcao
{
    partial class FrmAcompanhaMetas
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression5 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression6 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule7 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression7 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAcompanhaMetas));
            this.colMetaGeral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendaGeral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetaMed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendaMed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetaPerf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendaPerf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dgcMetas = new DevExpress.XtraGrid.GridControl();
            this.dgvMetas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeDia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetaMedG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendaMedG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetaMedG2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendaMedG2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetaPerfG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendaPerfG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetaPerfG2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendaPerfG2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeVendedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetaOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetaOriginalMed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetaOriginalMedG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetaOriginalMedG2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetaOriginalPerf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetaOriginalPerfG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetaOriginalPerfG2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtData = new DevExpress.XtraEditors.DateEdit();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.txtTotalMeta = new DevExpress.XtraEditors.TextEdit();
            this.txtMetaPerfG1 = new DevExpress.XtraEditors.TextEdit();
            this.txtMetaPerfG2 = new DevExpress.XtraEditors.TextEdit();
            this.txtMetaMedG1 = new DevExpress.XtraEditors.TextEdit();
            this.txtMetaMedG2 = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalVenda = new DevExpress.XtraEditors.TextEdit();
            this.txtVendaPerfG2 = new DevExpress.XtraEditors.TextEdit();
            this.txtVendaMedG2 = new DevExpress.XtraEditors.TextEdit();
            this.txtVendaPerfG1 = new DevExpress.XtraEditors.TextEdit();
            this.txtVendaMedG1 = new DevExpress.XtraEditors.TextEdit();
            this.btnExportar = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ssm = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::SelroVia._FormsUtil.WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMetas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMetas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalMeta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaPerfG1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaPerfG2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaMedG1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaMedG2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalVenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendaPerfG2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendaMedG2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendaPerfG1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendaMedG1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // colMetaGeral
            // 
            this.colMetaGeral.Caption = "Meta Geral";
            this.colMetaGeral.DisplayFormat.FormatString = "C2";
            this.colMetaGeral.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMetaGeral.FieldName = "MetaGeral";
            this.colMetaGeral.Name = "colMetaGeral";
            this.colMetaGeral.OptionsColumn.AllowEdit = false;
            this.colMetaGeral.Visible = true;
            this.colMetaGeral.VisibleIndex = 2;
            // 
            // colVendaGeral
            // 
            this.colVendaGeral.Caption = "Venda Geral";
            this.colVendaGeral.DisplayFormat.FormatString = "C2";
            this.colVendaGeral.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVendaGeral.FieldName = "VendaGeral";
            this.colVendaGeral.Name = "colVendaGeral";
            this.colVendaGeral.OptionsColumn.AllowEdit = false;
            this.colVendaGeral.Visible = true;
            this.colVendaGeral.VisibleIndex = 3;
            // 
            // colMetaMed
            // 
            this.colMetaMed.Caption = "Meta Med";
            this.colMetaMed.DisplayFormat.FormatString = "C2";
            this.colMetaMed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMetaMed.FieldName = "MetaMed";
            this.colMetaMed.Name = "colMetaMed";
            this.colMetaMed.OptionsColumn.AllowEdit = false;
            this.colMetaMed.Visible = true;
            this.colMetaMed.VisibleIndex = 4;
            // 
            // colVendaMed
            // 
            this.colVendaMed.Caption = "Venda Med";
            this.colVendaMed.DisplayFormat.FormatString = "C2";
            this.colVendaMed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVendaMed.FieldName = "VendaMed";
            this.colVendaMed.Name = "colVendaMed";
            this.colVendaMed.OptionsColumn.AllowEdit = false;
            this.colVendaMed.OptionsColumn.AllowFocus = false;
            this.colVendaMed.Visible = true;
            this.colVendaMed.VisibleIndex = 5;
            // 
            // colMetaPerf
            // 
            this.colMetaPerf.Caption = "Meta Perf";
            this.colMetaPerf.DisplayFormat.FormatString = "C2";
            this.colMetaPerf.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMetaPerf.FieldName = "MetaPerf";
            this.colMetaPerf.Name = "colMetaPerf";
            this.colMetaPerf.OptionsColumn.AllowEdit = false;
            this.colMetaPerf.Visible = true;
            this.colMetaPerf.VisibleIndex = 10;
            // 
            // colVendaPerf
            // 
            this.colVendaPerf.Caption = "Venda Perf";
            this.colVendaPerf.DisplayFormat.FormatString = "C2";
            this.colVendaPerf.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVendaPerf.FieldName = "VendaPerf";
            this.colVendaPerf.Name = "colVendaPerf";
            this.colVendaPerf.OptionsColumn.AllowEdit = false;
            this.colVendaPerf.Visible = true;
            this.colVendaPerf.VisibleIndex = 11;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dgcMetas);
            this.layoutControl1.Controls.Add(this.dtData);
            this.layoutControl1.Controls.Add(this.btnConsultar);
            this.layoutControl1.Controls.Add(this.txtTotalMeta);
            this.layoutControl1.Controls.Add(this.txtMetaPerfG1);
            this.layoutControl1.Controls.Add(this.txtMetaPerfG2);
            this.layoutControl1.Controls.Add(this.txtMetaMedG1);
            this.layoutControl1.Controls.Add(this.txtMetaMedG2);
            this.layoutControl1.Controls.Add(this.txtTotalVenda);
            this.layoutControl1.Controls.Add(this.txtVendaPerfG2);
            this.layoutControl1.Controls.Add(this.txtVendaMedG2);
            this.layoutControl1.Controls.Add(this.txtVendaPerfG1);
            this.layoutControl1.Controls.Add(this.txtVendaMedG1);
            this.layoutControl1.Controls.Add(this.btnExportar);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1017, 375, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1238, 603);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dgcMetas
            // 
            this.dgcMetas.Location = new System.Drawing.Point(12, 156);
            this.dgcMetas.MainView = this.dgvMetas;
            this.dgcMetas.Name = "dgcMetas";
            this.dgcMetas.Size = new System.Drawing.Size(1214, 435);
            this.dgcMetas.TabIndex = 3;
            this.dgcMetas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMetas});
            // 
            // dgvMetas
            // 
            this.dgvMetas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDia,
            this.colNomeDia,
            this.colMetaGeral,
            this.colVendaGeral,
            this.colMetaMed,
            this.colVendaMed,
            this.colMetaMedG1,
            this.colVendaMedG1,
            this.colMetaMedG2,
            this.colVendaMedG2,
            this.colMetaPerf,
            this.colVendaPerf,
            this.colMetaPerfG1,
            this.colVendaPerfG1,
            this.colMetaPerfG2,
            this.colVendaPerfG2,
            this.colNomeVendedor,
            this.colMetaOriginal,
            this.colMetaOriginalMed,
            this.colMetaOriginalMedG1,
            this.colMetaOriginalMedG2,
            this.colMetaOriginalPerf,
            this.colMetaOriginalPerfG1,
            this.colMetaOriginalPerfG2});
            gridFormatRule1.Column = this.colMetaGeral;
            gridFormatRule1.ColumnApplyTo = this.colVendaGeral;
            gridFormatRule1.Name = "RegraSeNaoAtingirMeta";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[MetaGeral] > [VendaGeral]";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Column = this.colMetaMed;
            gridFormatRule2.ColumnApplyTo = this.colVendaMed;
            gridFormatRule2.Name = "MetaMedicamento";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "[MetaMed] > [VendaMed]";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Column = this.colMetaPerf;
            gridFormatRule3.ColumnApplyTo = this.colVendaPerf;
            gridFormatRule3.Name = "MetaPerfumaria";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Expression = "[MetaPerf] > [VendaPerf]";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.Column = this.colMetaGeral;
            gridFormatRule4.ColumnApplyTo = this.colVendaGeral;
            gridFormatRule4.Name = "RegraAtingiuMeta";
            formatConditionRuleExpression4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression4.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression4.Expression = "[MetaGeral] < [VendaGeral]";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            gridFormatRule5.Column = this.colMetaMed;
            gridFormatRule5.ColumnApplyTo = this.colVendaMed;
            gridFormatRule5.Name = "AtingiuMetaMed";
            formatConditionRuleExpression5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression5.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression5.Expression = "[MetaMed] < [VendaMed]";
            gridFormatRule5.Rule = formatConditionRuleExpression5;
            gridFormatRule6.Column = this.colMetaPerf;
            gridFormatRule6.ColumnApplyTo = this.colVendaPerf;
            gridFormatRule6.Name = "AtingiuMetaPerf";
            formatConditionRuleExpression6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression6.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression6.Expression = "[MetaPerf] < [VendaPerf]";
            gridFormatRule6.Rule = formatConditionRuleExpression6;
            gridFormatRule7.ApplyToRow = true;
            gridFormatRule7.Name = "Format0";
            formatConditionRuleExpression7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression7.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression7.Expression = "[MetaGeral] = 0";
            gridFormatRule7.Rule = formatConditionRuleExpression7;
            this.dgvMetas.FormatRules.Add(gridFormatRule1);
            this.dgvMetas.FormatRules.Add(gridFormatRule2);
            this.dgvMetas.FormatRules.Add(gridFormatRule3);
            this.dgvMetas.FormatRules.Add(gridFormatRule4);
            this.dgvMetas.FormatRules.Add(gridFormatRule5);
            this.dgvMetas.FormatRules.Add(gridFormatRule6);
            this.dgvMetas.FormatRules.Add(gridFormatRule7);
            this.dgvMetas.GridControl = this.dgcMetas;
            this.dgvMetas.GroupCount = 1;
            this.dgvMetas.Name = "dgvMetas";
            this.dgvMetas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNomeVendedor, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colDia
            // 
            this.colDia.Caption = "Dia";
            this.colDia.FieldName = "Dia";
            this.colDia.Name = "colDia";
            this.colDia.OptionsColumn.AllowEdit = false;
            this.colDia.Visible = true;
            this.colDia.VisibleIndex = 0;
            // 
            // colNomeDia
            // 
            this.colNomeDia.Caption = "Nome Dia";
            this.colNomeDia.FieldName = "NomeDia";
            this.colNomeDia.Name = "colNomeDia";
            this.colNomeDia.OptionsColumn.AllowEdit = false;
            this.colNomeDia.Visible = true;
            this.colNomeDia.VisibleIndex = 1;
            // 
            // colMetaMedG1
            // 
            this.colMetaMedG1.Caption = "Meta Med G1";
            this.colMetaMedG1.DisplayFormat.FormatString = "C2";
            this.colMetaMedG1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMetaMedG1.FieldName = "MetaMedG1";
            this.colMetaMedG1.Name = "colMetaMedG1";
            this.colMetaMedG1.OptionsColumn.AllowEdit = false;
            this.colMetaMedG1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colMetaMedG1.Visible = true;
            this.colMetaMedG1.VisibleIndex = 6;
            // 
            // colVendaMedG1
            // 
            this.colVendaMedG1.Caption = "Venda Med G1";
            this.colVendaMedG1.DisplayFormat.FormatString = "C2";
            this.colVendaMedG1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVendaMedG1.FieldName = "VendaMedG1";
            this.colVendaMedG1.Name = "colVendaMedG1";
            this.colVendaMedG1.OptionsColumn.AllowEdit = false;
            this.colVendaMedG1.OptionsColumn.AllowIncrementalSearch = false;
            this.colVendaMedG1.Visible = true;
            this.colVendaMedG1.VisibleIndex = 7;
            // 
            // colMetaMedG2
            // 
            this.colMetaMedG2.Caption = "Meta Med G2";
            this.colMetaMedG2.DisplayFormat.FormatString = "C2";
            this.colMetaMedG2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMetaMedG2.FieldName = "MetaMedG2";
            this.colMetaMedG2.Name = "colMetaMedG2";
            this.colMetaMedG2.OptionsColumn.AllowEdit = false;
            this.colMetaMedG2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colMetaMedG2.Visible = true;
            this.colMetaMedG2.VisibleIndex = 8;
            // 
            // colVendaMedG2
            // 
            this.colVendaMedG2.Caption = "Venda Med G2";
            this.colVendaMedG2.DisplayFormat.FormatString = "C2";
            this.colVendaMedG2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVendaMedG2.FieldName = "VendaMedG2";
            this.colVendaMedG2.Name = "colVendaMedG2";
            this.colVendaMedG2.OptionsColumn.AllowEdit = false;
            this.colVendaMedG2.Visible = true;
            this.colVendaMedG2.VisibleIndex = 9;
            // 
            // colMetaPerfG1
            // 
            this.colMetaPerfG1.Caption = "Meta Perf G1";
            this.colMetaPerfG1.DisplayFormat.FormatString = "C2";
            this.colMetaPerfG1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMetaPerfG1.FieldName = "MetaPerfG1";
            this.colMetaPerfG1.Name = "colMetaPerfG1";
            this.colMetaPerfG1.OptionsColumn.AllowEdit = false;
            this.colMetaPerfG1.Visible = true;
            this.colMetaPerfG1.VisibleIndex = 12;
            // 
            // colVendaPerfG1
            // 
            this.colVendaPerfG1.Caption = "Venda Perf G1";
            this.colVendaPerfG1.DisplayFormat.FormatString = "C2";
            this.colVendaPerfG1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVendaPerfG1.FieldName = "VendaPerfG1";
            this.colVendaPerfG1.Name = "colVendaPerfG1";
            this.colVendaPerfG1.OptionsColumn.AllowEdit = false;
            this.colVendaPerfG1.Visible = true;
            this.colVendaPerfG1.VisibleIndex = 13;
            // 
            // colMetaPerfG2
            // 
            this.colMetaPerfG2.Caption = "Meta Perf G2";
            this.colMetaPerfG2.DisplayFormat.FormatString = "C2";
            this.colMetaPerfG2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMetaPerfG2.FieldName = "MetaPerfG2";
            this.colMetaPerfG2.Name = "colMetaPerfG2";
            this.colMetaPerfG2.OptionsColumn.AllowEdit = false;
            this.colMetaPerfG2.Visible = true;
            this.colMetaPerfG2.VisibleIndex = 14;
            // 
            // colVendaPerfG2
            // 
            this.colVendaPerfG2.Caption = "Venda Perf G2";
            this.colVendaPerfG2.DisplayFormat.FormatString = "C2";
            this.colVendaPerfG2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVendaPerfG2.FieldName = "VendaPerfG2";
            this.colVendaPerfG2.Name = "colVendaPerfG2";
            this.colVendaPerfG2.OptionsColumn.AllowEdit = false;
            this.colVendaPerfG2.Visible = true;
            this.colVendaPerfG2.VisibleIndex = 15;
            // 
            // colNomeVendedor
            // 
            this.colNomeVendedor.Caption = "Nome Vendedor";
            this.colNomeVendedor.FieldName = "NomeVendedor";
            this.colNomeVendedor.Name = "colNomeVendedor";
            this.colNomeVendedor.OptionsColumn.AllowEdit = false;
            this.colNomeVendedor.Visible = true;
            this.colNomeVendedor.VisibleIndex = 16;
            // 
            // colMetaOriginal
            // 
            this.colMetaOriginal.Caption = "Meta Original";
            this.colMetaOriginal.FieldName = "MetaOriginal";
            this.colMetaOriginal.Name = "colMetaOriginal";
            this.colMetaOriginal.OptionsColumn.AllowEdit = false;
            // 
            // colMetaOriginalMed
            // 
            this.colMetaOriginalMed.Caption = "Meta Original Med";
            this.colMetaOriginalMed.FieldName = "MetaOriginalMed";
            this.colMetaOriginalMed.Name = "colMetaOriginalMed";
            // 
            // colMetaOriginalMedG1
            // 
            this.colMetaOriginalMedG1.Caption = "Meta Original Med G1";
            this.colMetaOriginalMedG1.FieldName = "MetaOriginalMedG1";
            this.colMetaOriginalMedG1.Name = "colMetaOriginalMedG1";
            // 
            // colMetaOriginalMedG2
            // 
            this.colMetaOriginalMedG2.Caption = "Meta Original Med G2";
            this.colMetaOriginalMedG2.FieldName = "MetaOriginalMedG2";
            this.colMetaOriginalMedG2.Name = "colMetaOriginalMedG2";
            // 
            // colMetaOriginalPerf
            // 
            this.colMetaOriginalPerf.Caption = "Meta Original Perf";
            this.colMetaOriginalPerf.FieldName = "MetaOriginalPerf";
            this.colMetaOriginalPerf.Name = "colMetaOriginalPerf";
            // 
            // colMetaOriginalPerfG1
            // 
            this.colMetaOriginalPerfG1.Caption = "Meta Original Perf G1";
            this.colMetaOriginalPerfG1.FieldName = "MetaOriginalPerfG1";
            this.colMetaOriginalPerfG1.Name = "colMetaOriginalPerfG1";
            // 
            // colMetaOriginalPerfG2
            // 
            this.colMetaOriginalPerfG2.Caption = "Meta Original Perf G2";
            this.colMetaOriginalPerfG2.FieldName = "MetaOriginalPerfG2";
            this.colMetaOriginalPerfG2.Name = "colMetaOriginalPerfG2";
            // 
            // dtData
            // 
            this.dtData.EditValue = null;
            this.dtData.Location = new System.Drawing.Point(24, 80);
            this.dtData.Name = "dtData";
            this.dtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtData.Properties.Mask.EditMask = "y";
            this.dtData.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtData.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearView;
            this.dtData.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.dtData.Size = new System.Drawing.Size(160, 20);
            this.dtData.StyleController = this.layoutControl1;
            this.dtData.TabIndex = 0;
            // 
            // btnConsultar
            // 
            this.btnConsultar.Location = new System.Drawing.Point(188, 80);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(160, 22);
            this.btnConsultar.StyleController = this.layoutControl1;
            this.btnConsultar.TabIndex = 1;
            this.btnConsultar.Text = "CONSULTAR";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // txtTotalMeta
            // 
            this.txtTotalMeta.Location = new System.Drawing.Point(376, 80);
            this.txtTotalMeta.Name = "txtTotalMeta";
            this.txtTotalMeta.Properties.DisplayFormat.FormatString = "C2";
            this.txtTotalMeta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotalMeta.Properties.ReadOnly = true;
            this.txtTotalMeta.Size = new System.Drawing.Size(162, 20);
            this.txtTotalMeta.StyleController = this.layoutControl1;
            this.txtTotalMeta.TabIndex = 4;
            // 
            // txtMetaPerfG1
            // 
            this.txtMetaPerfG1.Location = new System.Drawing.Point(875, 80);
            this.txtMetaPerfG1.Name = "txtMetaPerfG1";
            this.txtMetaPerfG1.Properties.DisplayFormat.FormatString = "C2";
            this.txtMetaPerfG1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMetaPerfG1.Properties.ReadOnly = true;
            this.txtMetaPerfG1.Size = new System.Drawing.Size(162, 20);
            this.txtMetaPerfG1.StyleController = this.layoutControl1;
            this.txtMetaPerfG1.TabIndex = 5;
            // 
            // txtMetaPerfG2
            // 
            this.txtMetaPerfG2.Location = new System.Drawing.Point(1041, 80);
            this.txtMetaPerfG2.Name = "txtMetaPerfG2";
            this.txtMetaPerfG2.Properties.DisplayFormat.FormatString = "C2";
            this.txtMetaPerfG2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMetaPerfG2.Properties.ReadOnly = true;
            this.txtMetaPerfG2.Size = new System.Drawing.Size(163, 20);
            this.txtMetaPerfG2.StyleController = this.layoutControl1;
            this.txtMetaPerfG2.TabIndex = 6;
            // 
            // txtMetaMedG1
            // 
            this.txtMetaMedG1.Location = new System.Drawing.Point(542, 80);
            this.txtMetaMedG1.Name = "txtMetaMedG1";
            this.txtMetaMedG1.Properties.DisplayFormat.FormatString = "C2";
            this.txtMetaMedG1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMetaMedG1.Properties.ReadOnly = true;
            this.txtMetaMedG1.Size = new System.Drawing.Size(162, 20);
            this.txtMetaMedG1.StyleController = this.layoutControl1;
            this.txtMetaMedG1.TabIndex = 7;
            // 
            // txtMetaMedG2
            // 
            this.txtMetaMedG2.Location = new System.Drawing.Point(708, 80);
            this.txtMetaMedG2.Name = "txtMetaMedG2";
            this.txtMetaMedG2.Properties.DisplayFormat.FormatString = "C2";
            this.txtMetaMedG2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMetaMedG2.Properties.ReadOnly = true;
            this.txtMetaMedG2.Size = new System.Drawing.Size(163, 20);
            this.txtMetaMedG2.StyleController = this.layoutControl1;
            this.txtMetaMedG2.TabIndex = 8;
            // 
            // txtTotalVenda
            // 
            this.txtTotalVenda.Location = new System.Drawing.Point(376, 120);
            this.txtTotalVenda.Name = "txtTotalVenda";
            this.txtTotalVenda.Properties.DisplayFormat.FormatString = "C2";
            this.txtTotalVenda.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotalVenda.Properties.ReadOnly = true;
            this.txtTotalVenda.Size = new System.Drawing.Size(162, 20);
            this.txtTotalVenda.StyleController = this.layoutControl1;
            this.txtTotalVenda.TabIndex = 9;
            // 
            // txtVendaPerfG2
            // 
            this.txtVendaPerfG2.Location = new System.Drawing.Point(1041, 120);
            this.txtVendaPerfG2.Name = "txtVendaPerfG2";
            this.txtVendaPerfG2.Properties.DisplayFormat.FormatString = "C2";
            this.txtVendaPerfG2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVendaPerfG2.Properties.ReadOnly = true;
            this.txtVendaPerfG2.Size = new System.Drawing.Size(163, 20);
            this.txtVendaPerfG2.StyleController = this.layoutControl1;
            this.txtVendaPerfG2.TabIndex = 11;
            // 
            // txtVendaMedG2
            // 
            this.txtVendaMedG2.Location = new System.Drawing.Point(708, 120);
            this.txtVendaMedG2.Name = "txtVendaMedG2";
            this.txtVendaMedG2.Properties.DisplayFormat.FormatString = "C2";
            this.txtVendaMedG2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVendaMedG2.Properties.ReadOnly = true;
            this.txtVendaMedG2.Size = new System.Drawing.Size(163, 20);
            this.txtVendaMedG2.StyleController = this.layoutControl1;
            this.txtVendaMedG2.TabIndex = 12;
            // 
            // txtVendaPerfG1
            // 
            this.txtVendaPerfG1.Location = new System.Drawing.Point(875, 120);
            this.txtVendaPerfG1.Name = "txtVendaPerfG1";
            this.txtVendaPerfG1.Properties.DisplayFormat.FormatString = "C2";
            this.txtVendaPerfG1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVendaPerfG1.Properties.ReadOnly = true;
            this.txtVendaPerfG1.Size = new System.Drawing.Size(162, 20);
            this.txtVendaPerfG1.StyleController = this.layoutControl1;
            this.txtVendaPerfG1.TabIndex = 13;
            // 
            // txtVendaMedG1
            // 
            this.txtVendaMedG1.Location = new System.Drawing.Point(542, 120);
            this.txtVendaMedG1.Name = "txtVendaMedG1";
            this.txtVendaMedG1.Properties.DisplayFormat.FormatString = "C2";
            this.txtVendaMedG1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVendaMedG1.Properties.ReadOnly = true;
            this.txtVendaMedG1.Size = new System.Drawing.Size(162, 20);
            this.txtVendaMedG1.StyleController = this.layoutControl1;
            this.txtVendaMedG1.TabIndex = 14;
            // 
            // btnExportar
            // 
            this.btnExportar.Location = new System.Drawing.Point(188, 106);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(160, 22);
            this.btnExportar.StyleController = this.layoutControl1;
            this.btnExportar.TabIndex = 15;
            this.btnExportar.Text = "EXPORTAR";
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.simpleLabelItem1,
            this.simpleSeparator1,
            this.layoutControlGroup2,
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1238, 603);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dgcMetas;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1218, 439);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.OptionsPrint.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.simpleLabelItem1.OptionsPrint.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.Size = new System.Drawing.Size(1218, 20);
            this.simpleLabelItem1.Text = "Acompanhamento de metas";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(160, 16);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 20);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(1218, 2);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem8});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 22);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(352, 122);
            this.layoutControlGroup2.Text = "PERÍODO";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.dtData;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(164, 42);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(164, 42);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(164, 80);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Mês";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnConsultar;
            this.layoutControlItem11.Location = new System.Drawing.Point(164, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(164, 42);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(164, 42);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(164, 42);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = " ";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnExportar;
            this.layoutControlItem8.Location = new System.Drawing.Point(164, 42);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(164, 38);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem14,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(352, 22);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(866, 122);
            this.layoutControlGroup1.Text = "TOTALIZADORES LOJA";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(832, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 80);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtTotalMeta;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(166, 40);
            this.layoutControlItem2.Text = "Total Metas";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtMetaMedG1;
            this.layoutControlItem5.Location = new System.Drawing.Point(166, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(166, 40);
            this.layoutControlItem5.Text = "Meta Med G1";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtMetaMedG2;
            this.layoutControlItem6.Location = new System.Drawing.Point(332, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(167, 40);
            this.layoutControlItem6.Text = "Meta Med G2";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtMetaPerfG1;
            this.layoutControlItem3.Location = new System.Drawing.Point(499, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(166, 40);
            this.layoutControlItem3.Text = "Meta Perf G1";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtMetaPerfG2;
            this.layoutControlItem4.Location = new System.Drawing.Point(665, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(167, 40);
            this.layoutControlItem4.Text = "Meta Perf G2";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtTotalVenda;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(166, 40);
            this.layoutControlItem7.Text = "Total Vendas";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtVendaMedG1;
            this.layoutControlItem14.Location = new System.Drawing.Point(166, 40);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(166, 40);
            this.layoutControlItem14.Text = "Venda Med G1";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtVendaMedG2;
            this.layoutControlItem12.Location = new System.Drawing.Point(332, 40);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(167, 40);
            this.layoutControlItem12.Text = "Venda Med G2";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtVendaPerfG1;
            this.layoutControlItem13.Location = new System.Drawing.Point(499, 40);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(166, 40);
            this.layoutControlItem13.Text = "Venda Perf G1";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtVendaPerfG2;
            this.layoutControlItem10.Location = new System.Drawing.Point(665, 40);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(167, 40);
            this.layoutControlItem10.Text = "Venda Perf G2";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(160, 13);
            // 
            // ssm
            // 
            this.ssm.ClosingDelay = 500;
            // 
            // FrmAcompanhaMetas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1238, 603);
            this.Controls.Add(this.layoutControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmAcompanhaMetas";
            this.Text = "Acompanhamento de metas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAcompanhaMetas_FormClosed);
            this.Load += new System.EventHandler(this.FrmAcompanhaMetas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcMetas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMetas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalMeta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaPerfG1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaPerfG2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaMedG1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaMedG2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalVenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendaPerfG2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendaMedG2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendaPerfG1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendaMedG1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl dgcMetas;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMetas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.DateEdit dtData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Columns.GridColumn colDia;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeDia;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaGeral;
        private DevExpress.XtraGrid.Columns.GridColumn colVendaGeral;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaMed;
        private DevExpress.XtraGrid.Columns.GridColumn colVendaMed;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaMedG1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendaMedG1;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaMedG2;
        private DevExpress.XtraGrid.Columns.GridColumn colVendaMedG2;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaPerf;
        private DevExpress.XtraGrid.Columns.GridColumn colVendaPerf;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaPerfG1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendaPerfG1;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaPerfG2;
        private DevExpress.XtraGrid.Columns.GridColumn colVendaPerfG2;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeVendedor;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaOriginal;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaOriginalMed;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaOriginalMedG1;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaOriginalMedG2;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaOriginalPerf;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaOriginalPerfG1;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaOriginalPerfG2;
        private DevExpress.XtraEditors.TextEdit txtTotalMeta;
        private DevExpress.XtraEditors.TextEdit txtMetaPerfG1;
        private DevExpress.XtraEditors.TextEdit txtMetaPerfG2;
        private DevExpress.XtraEditors.TextEdit txtMetaMedG1;
        private DevExpress.XtraEditors.TextEdit txtMetaMedG2;
        private DevExpress.XtraEditors.TextEdit txtTotalVenda;
        private DevExpress.XtraEditors.TextEdit txtVendaPerfG2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit txtVendaMedG2;
        private DevExpress.XtraEditors.TextEdit txtVendaPerfG1;
        private DevExpress.XtraEditors.TextEdit txtVendaMedG1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraSplashScreen.SplashScreenManager ssm;
        private DevExpress.XtraEditors.SimpleButton btnExportar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
