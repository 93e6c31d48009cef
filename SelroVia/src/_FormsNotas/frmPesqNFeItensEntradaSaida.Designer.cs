using System.Windows.Forms;

namespace SelroVia._FormsNotas
{
    partial class frmPesqNFeItensEntradaSaida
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPesqNFeItensEntradaSaida));
            Janus.Windows.GridEX.GridEXLayout gridConsultaNota_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsultaNota_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsultaNota_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.barTop = new DevComponents.DotNetBar.Bar();
            this.lblTipoNota = new System.Windows.Forms.Label();
            this.cbbTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNumeroNota = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.btnConsultarNota = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.btnOk = new DevComponents.DotNetBar.ButtonItem();
            this.devolucao = new DevComponents.Editors.ComboItem();
            this.venda = new DevComponents.Editors.ComboItem();
            this.gridConsultaNota = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.barTop)).BeginInit();
            this.barTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultaNota)).BeginInit();
            this.SuspendLayout();
            // 
            // barTop
            // 
            this.barTop.AccessibleDescription = "Navigation (bar3)";
            this.barTop.AccessibleName = "Navigation";
            this.barTop.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barTop.Controls.Add(this.lblTipoNota);
            this.barTop.Controls.Add(this.cbbTipoNota);
            this.barTop.Controls.Add(this.txtNumeroNota);
            this.barTop.Controls.Add(this.label1);
            this.barTop.Controls.Add(this.txtDataFinal);
            this.barTop.Controls.Add(this.label4);
            this.barTop.Controls.Add(this.txtDataInicial);
            this.barTop.Controls.Add(this.label3);
            this.barTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barTop.DockLine = 1;
            this.barTop.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barTop.IsMaximized = false;
            this.barTop.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnConsultarNota,
            this.labelItem1,
            this.labelItem2,
            this.btnOk});
            this.barTop.Location = new System.Drawing.Point(0, 0);
            this.barTop.Name = "barTop";
            this.barTop.Size = new System.Drawing.Size(1144, 57);
            this.barTop.Stretch = true;
            this.barTop.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            this.barTop.TabIndex = 296;
            this.barTop.TabStop = false;
            this.barTop.Text = "Navigation";
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.BackColor = System.Drawing.Color.Transparent;
            this.lblTipoNota.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTipoNota.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTipoNota.Location = new System.Drawing.Point(568, 22);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTipoNota.Size = new System.Drawing.Size(65, 17);
            this.lblTipoNota.TabIndex = 287;
            this.lblTipoNota.Text = "Tipo Nota";
            this.lblTipoNota.Visible = false;
            // 
            // cbbTipoNota
            // 
            this.cbbTipoNota.Location = new System.Drawing.Point(640, 20);
            this.cbbTipoNota.Name = "cbbTipoNota";
            this.cbbTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipoNota.Properties.Items.AddRange(new object[] {
            "NOTAS DE ENTRADA",
            "NOTAS DE SAIDA"});
            this.cbbTipoNota.Size = new System.Drawing.Size(180, 20);
            this.cbbTipoNota.TabIndex = 292;
            this.cbbTipoNota.Visible = false;
            // 
            // txtNumeroNota
            // 
            this.txtNumeroNota.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumeroNota.EnterMoveNextControl = true;
            this.txtNumeroNota.Location = new System.Drawing.Point(482, 20);
            this.txtNumeroNota.Name = "txtNumeroNota";
            this.txtNumeroNota.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeroNota.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNumeroNota.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroNota.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumeroNota.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumeroNota.Size = new System.Drawing.Size(80, 20);
            this.txtNumeroNota.TabIndex = 2;
            this.txtNumeroNota.TabStop = false;
            this.txtNumeroNota.Tag = "SO";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(431, 22);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(50, 17);
            this.label1.TabIndex = 291;
            this.label1.Text = "Nº Nota";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.EditValue = null;
            this.txtDataFinal.EnterMoveNextControl = true;
            this.txtDataFinal.Location = new System.Drawing.Point(313, 20);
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
            this.txtDataFinal.Size = new System.Drawing.Size(106, 20);
            this.txtDataFinal.TabIndex = 1;
            this.txtDataFinal.Tag = "DO";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(281, 22);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(23, 17);
            this.label4.TabIndex = 288;
            this.label4.Text = "até";
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.EditValue = null;
            this.txtDataInicial.EnterMoveNextControl = true;
            this.txtDataInicial.Location = new System.Drawing.Point(169, 20);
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
            this.txtDataInicial.Size = new System.Drawing.Size(106, 20);
            this.txtDataInicial.TabIndex = 0;
            this.txtDataInicial.Tag = "DO";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(117, 22);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(50, 17);
            this.label3.TabIndex = 298;
            this.label3.Text = "Período";
            // 
            // btnConsultarNota
            // 
            this.btnConsultarNota.BeginGroup = true;
            this.btnConsultarNota.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultarNota.GlobalName = "bStop";
            this.btnConsultarNota.Image = global::SelroVia.Properties.Resources.Pesquisar;
            this.btnConsultarNota.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnConsultarNota.Name = "btnConsultarNota";
            this.btnConsultarNota.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.btnConsultarNota.Text = "Consultar";
            this.btnConsultarNota.Click += new System.EventHandler(this.btnConsultarNota_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.BeginGroup = true;
            this.labelItem1.Name = "labelItem1";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Stretch = true;
            this.labelItem2.Text = "                                                                                                                                          ";
            // 
            // btnOk
            // 
            this.btnOk.BeginGroup = true;
            this.btnOk.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // devolucao
            // 
            this.devolucao.Text = "NOTAS DE DEVOLUÇÃO";
            // 
            // venda
            // 
            this.venda.Text = "NOTAS DE VENDA";
            // 
            // gridConsultaNota
            // 
            this.gridConsultaNota.AlternatingColors = true;
            this.gridConsultaNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsultaNota.DynamicFiltering = true;
            this.gridConsultaNota.EnterKeyBehavior = (Janus.Windows.GridEX.EnterKeyBehavior)2;
            this.gridConsultaNota.FilterMode = (Janus.Windows.GridEX.FilterMode)2;
            this.gridConsultaNota.FilterRowButtonStyle = (Janus.Windows.GridEX.FilterRowButtonStyle)1;
            this.gridConsultaNota.FilterRowUpdateMode = (Janus.Windows.GridEX.FilterRowUpdateMode)2;
            this.gridConsultaNota.FocusStyle = (Janus.Windows.GridEX.FocusStyle)1;
            this.gridConsultaNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridConsultaNota.GridLines = (Janus.Windows.GridEX.GridLines)0;
            this.gridConsultaNota.GridLineStyle = (Janus.Windows.GridEX.GridLineStyle)2;
            this.gridConsultaNota.GroupByBoxVisible = false;
            this.gridConsultaNota.GroupExpandBoxStyle = (Janus.Windows.GridEX.ExpandBoxStyle)2;
            this.gridConsultaNota.GroupRowVisualStyle = (Janus.Windows.GridEX.GroupRowVisualStyle)2;
            this.gridConsultaNota.HideSelection = (Janus.Windows.GridEX.HideSelection)1;
            gridConsultaNota_Layout_0.Description = "tes";
            gridConsultaNota_Layout_0.IsCurrentLayout = true;
            gridConsultaNota_Layout_0.Key = "Grid1";
            gridConsultaNota_Layout_0_Reference_0.Instance = resources.GetObject("gridConsultaNota_Layout_0_Reference_0.Instance");
            gridConsultaNota_Layout_0_Reference_1.Instance = resources.GetObject("gridConsultaNota_Layout_0_Reference_1.Instance");
            gridConsultaNota_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridConsultaNota_Layout_0_Reference_0,
            gridConsultaNota_Layout_0_Reference_1});
            gridConsultaNota_Layout_0.LayoutString = resources.GetString("gridConsultaNota_Layout_0.LayoutString");
            this.gridConsultaNota.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridConsultaNota_Layout_0});
            this.gridConsultaNota.Location = new System.Drawing.Point(0, 57);
            this.gridConsultaNota.Name = "gridConsultaNota";
            this.gridConsultaNota.RowHeaders = (Janus.Windows.GridEX.InheritableBoolean)1;
            this.gridConsultaNota.ScrollBars = (Janus.Windows.GridEX.ScrollBars)2;
            this.gridConsultaNota.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsultaNota.SelectedFormatStyle.BackgroundImage")));
            this.gridConsultaNota.SelectedFormatStyle.BackgroundImageDrawMode = (Janus.Windows.GridEX.BackgroundImageDrawMode)4;
            this.gridConsultaNota.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsultaNota.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridConsultaNota.SelectedInactiveFormatStyle.BackgroundImageDrawMode = (Janus.Windows.GridEX.BackgroundImageDrawMode)4;
            this.gridConsultaNota.SelectionMode = (Janus.Windows.GridEX.SelectionMode)2;
            this.gridConsultaNota.Size = new System.Drawing.Size(1144, 540);
            this.gridConsultaNota.TabIndex = 297;
            this.gridConsultaNota.TotalRowPosition = (Janus.Windows.GridEX.TotalRowPosition)1;
            this.gridConsultaNota.UseGroupRowSelector = true;
            this.gridConsultaNota.VisualStyle = (Janus.Windows.GridEX.VisualStyle)6;
            this.gridConsultaNota.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridConsultaNota_CellUpdated);
            this.gridConsultaNota.UpdatingCell += new Janus.Windows.GridEX.UpdatingCellEventHandler(this.gridConsultaNota_UpdatingCell);
            this.gridConsultaNota.Validated += new System.EventHandler(this.gridConsultaNota_Validated);
            // 
            // frmPesqNFeItensEntradaSaida
            // 
            this.ClientSize = new System.Drawing.Size(1144, 597);
            this.ControlBox = false;
            this.Controls.Add(this.gridConsultaNota);
            this.Controls.Add(this.barTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPesqNFeItensEntradaSaida";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Consulta NFe Entrada";
            this.Load += new System.EventHandler(this.frmPesqNFeEntraItens_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barTop)).EndInit();
            this.barTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultaNota)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Bar barTop;
        public DevExpress.XtraEditors.TextEdit txtNumeroNota;
        public Label label1;
        public DevExpress.XtraEditors.DateEdit txtDataFinal;
        public Label label4;
        public DevExpress.XtraEditors.DateEdit txtDataInicial;
        public Label lblTipoNota;
        private DevComponents.DotNetBar.ButtonItem btnConsultarNota;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        public Janus.Windows.GridEX.GridEX gridConsultaNota;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        public int CodEmpresa { get; set; }
        public int CodPessoa { get; set; }
        public string TipoMov { get; set; }

        public object DataSource { get; set; }
        public int QtdeTotalEntrada = 0;
        private DevComponents.DotNetBar.ButtonItem btnOk;
        private DevComponents.Editors.ComboItem devolucao;
        private DevComponents.Editors.ComboItem venda;
        private DevExpress.XtraEditors.ComboBoxEdit cbbTipoNota;
        public Label label3;
    }
}
