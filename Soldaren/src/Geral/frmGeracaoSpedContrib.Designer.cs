namespace Soldaren.Geral
{
    partial class frmGeracaoSpedContrib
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
            this.cmbTipoLucro = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbTipoSped = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbCodigoEmpresa = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.txtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.txtNumRecEscrAnterior = new DevExpress.XtraEditors.TextEdit();
            this.lbInfo = new DevExpress.XtraEditors.ListBoxControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnGerarArquivo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRecEscrAnterior = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoLucro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoSped.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigoEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumRecEscrAnterior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRecEscrAnterior)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbTipoLucro
            // 
            this.cmbTipoLucro.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbTipoLucro.EnterMoveNextControl = true;
            this.cmbTipoLucro.Location = new System.Drawing.Point(743, 18);
            this.cmbTipoLucro.Name = "cmbTipoLucro";
            this.cmbTipoLucro.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTipoLucro.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTipoLucro.Properties.Appearance.Options.UseBackColor = true;
            this.cmbTipoLucro.Properties.Appearance.Options.UseForeColor = true;
            this.cmbTipoLucro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoLucro.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "DESCRIÇÃO"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "CÓDIGO", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbTipoLucro.Properties.DisplayMember = "Description";
            this.cmbTipoLucro.Properties.NullText = "";
            this.cmbTipoLucro.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmbTipoLucro.Properties.ShowPopupShadow = false;
            this.cmbTipoLucro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbTipoLucro.Properties.ValueMember = "value";
            this.cmbTipoLucro.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbTipoLucro.Size = new System.Drawing.Size(243, 20);
            this.cmbTipoLucro.StyleController = this.layoutControl1;
            this.cmbTipoLucro.TabIndex = 3;
            this.cmbTipoLucro.Tag = "NO";
            this.cmbTipoLucro.EditValueChanged += new System.EventHandler(this.cmbTipoLucro_EditValueChanged);
            // 
            // cmbTipoSped
            // 
            this.cmbTipoSped.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbTipoSped.EnterMoveNextControl = true;
            this.cmbTipoSped.Location = new System.Drawing.Point(990, 18);
            this.cmbTipoSped.Name = "cmbTipoSped";
            this.cmbTipoSped.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTipoSped.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTipoSped.Properties.Appearance.Options.UseBackColor = true;
            this.cmbTipoSped.Properties.Appearance.Options.UseForeColor = true;
            this.cmbTipoSped.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoSped.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.cmbTipoSped.Properties.NullText = "";
            this.cmbTipoSped.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmbTipoSped.Properties.ShowPopupShadow = false;
            this.cmbTipoSped.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbTipoSped.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbTipoSped.Size = new System.Drawing.Size(243, 20);
            this.cmbTipoSped.StyleController = this.layoutControl1;
            this.cmbTipoSped.TabIndex = 3;
            this.cmbTipoSped.Tag = "NO";
            this.cmbTipoSped.EditValueChanged += new System.EventHandler(this.cmbTipoSped_EditValueChanged);
            // 
            // cmbCodigoEmpresa
            // 
            this.cmbCodigoEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbCodigoEmpresa.EnterMoveNextControl = true;
            this.cmbCodigoEmpresa.Location = new System.Drawing.Point(2, 18);
            this.cmbCodigoEmpresa.Name = "cmbCodigoEmpresa";
            this.cmbCodigoEmpresa.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbCodigoEmpresa.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbCodigoEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.cmbCodigoEmpresa.Properties.Appearance.Options.UseForeColor = true;
            this.cmbCodigoEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCodigoEmpresa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEmpresa", "Código", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeFant", "Nome Fantasia", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbCodigoEmpresa.Properties.NullText = "";
            this.cmbCodigoEmpresa.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmbCodigoEmpresa.Properties.ShowPopupShadow = false;
            this.cmbCodigoEmpresa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbCodigoEmpresa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbCodigoEmpresa.Size = new System.Drawing.Size(243, 20);
            this.cmbCodigoEmpresa.StyleController = this.layoutControl1;
            this.cmbCodigoEmpresa.TabIndex = 0;
            this.cmbCodigoEmpresa.Tag = "NO";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.EditValue = null;
            this.txtDataFinal.EnterMoveNextControl = true;
            this.txtDataFinal.Location = new System.Drawing.Point(496, 18);
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataFinal.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataFinal.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataFinal.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataFinal.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataFinal.Size = new System.Drawing.Size(243, 20);
            this.txtDataFinal.StyleController = this.layoutControl1;
            this.txtDataFinal.TabIndex = 2;
            this.txtDataFinal.Tag = "DO";
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.EditValue = null;
            this.txtDataInicial.EnterMoveNextControl = true;
            this.txtDataInicial.Location = new System.Drawing.Point(249, 18);
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataInicial.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataInicial.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataInicial.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataInicial.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataInicial.Size = new System.Drawing.Size(243, 20);
            this.txtDataInicial.StyleController = this.layoutControl1;
            this.txtDataInicial.TabIndex = 1;
            this.txtDataInicial.Tag = "DO";
            // 
            // txtNumRecEscrAnterior
            // 
            this.txtNumRecEscrAnterior.EditValue = "0";
            this.txtNumRecEscrAnterior.Location = new System.Drawing.Point(1237, 18);
            this.txtNumRecEscrAnterior.Name = "txtNumRecEscrAnterior";
            this.txtNumRecEscrAnterior.Properties.Mask.EditMask = "f0";
            this.txtNumRecEscrAnterior.Properties.Mask.IgnoreMaskBlank = false;
            this.txtNumRecEscrAnterior.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNumRecEscrAnterior.Properties.Mask.ShowPlaceHolders = false;
            this.txtNumRecEscrAnterior.Size = new System.Drawing.Size(243, 20);
            this.txtNumRecEscrAnterior.StyleController = this.layoutControl1;
            this.txtNumRecEscrAnterior.TabIndex = 4;
            this.txtNumRecEscrAnterior.Tag = "DO";
            // 
            // lbInfo
            // 
            this.lbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbInfo.Location = new System.Drawing.Point(0, 118);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(1486, 571);
            this.lbInfo.TabIndex = 303;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnGerarArquivo});
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1486, 62);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 689);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1486, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 62);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 627);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1486, 62);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 627);
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnGerarArquivo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // btnGerarArquivo
            // 
            this.btnGerarArquivo.Caption = "GERAR ARQUIVO";
            this.btnGerarArquivo.Id = 0;
            this.btnGerarArquivo.ImageOptions.Image = global::Soldaren.Properties.Resources.ItemNF;
            this.btnGerarArquivo.Name = "btnGerarArquivo";
            this.btnGerarArquivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGerarArquivo_ItemClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 62);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1486, 56);
            this.panelControl1.TabIndex = 308;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbTipoSped);
            this.layoutControl1.Controls.Add(this.cmbTipoLucro);
            this.layoutControl1.Controls.Add(this.txtNumRecEscrAnterior);
            this.layoutControl1.Controls.Add(this.cmbCodigoEmpresa);
            this.layoutControl1.Controls.Add(this.txtDataInicial);
            this.layoutControl1.Controls.Add(this.txtDataFinal);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1482, 52);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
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
            this.lciRecEscrAnterior});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1482, 52);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cmbCodigoEmpresa;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(247, 52);
            this.layoutControlItem1.Text = "EMPRESA";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(112, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDataInicial;
            this.layoutControlItem2.Location = new System.Drawing.Point(247, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(247, 52);
            this.layoutControlItem2.Text = "DATA INICIAL";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(112, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtDataFinal;
            this.layoutControlItem3.Location = new System.Drawing.Point(494, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(247, 52);
            this.layoutControlItem3.Text = "DATA FINAL";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(112, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmbTipoLucro;
            this.layoutControlItem4.Location = new System.Drawing.Point(741, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(247, 52);
            this.layoutControlItem4.Text = "LUCRO";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(112, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cmbTipoSped;
            this.layoutControlItem5.Location = new System.Drawing.Point(988, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(247, 52);
            this.layoutControlItem5.Text = "FINALIDADE";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(112, 13);
            // 
            // lciRecEscrAnterior
            // 
            this.lciRecEscrAnterior.Control = this.txtNumRecEscrAnterior;
            this.lciRecEscrAnterior.Location = new System.Drawing.Point(1235, 0);
            this.lciRecEscrAnterior.Name = "lciRecEscrAnterior";
            this.lciRecEscrAnterior.Size = new System.Drawing.Size(247, 52);
            this.lciRecEscrAnterior.Text = "REC. ESCR. ANTERIOR";
            this.lciRecEscrAnterior.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciRecEscrAnterior.TextSize = new System.Drawing.Size(112, 13);
            // 
            // frmGeracaoSpedContrib
            // 
            this.ClientSize = new System.Drawing.Size(1486, 689);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGeracaoSpedContrib";
            this.Text = "Sped Pis/Cofins";
            this.Load += new System.EventHandler(this.frmApuracaoGeracaoSpedContrib_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoLucro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoSped.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigoEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumRecEscrAnterior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRecEscrAnterior)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LookUpEdit cmbCodigoEmpresa;
        public DevExpress.XtraEditors.DateEdit txtDataFinal;
        public DevExpress.XtraEditors.DateEdit txtDataInicial;
        private DevExpress.XtraEditors.LookUpEdit cmbTipoSped;
        private DevExpress.XtraEditors.TextEdit txtNumRecEscrAnterior;
        private DevExpress.XtraEditors.LookUpEdit cmbTipoLucro;
        private DevExpress.XtraEditors.ListBoxControl lbInfo;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem btnGerarArquivo;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem lciRecEscrAnterior;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
