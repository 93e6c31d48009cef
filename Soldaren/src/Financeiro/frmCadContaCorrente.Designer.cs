namespace Soldaren.Financeiro
{
    partial class frmCadContaCorrente
    {
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnAlterar;
        private DevComponents.DotNetBar.ButtonItem btnExcluir;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.ExpandablePanel expPanelCadastro;
        private System.Windows.Forms.DateTimePicker dt_DataSaldo;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label7;
        public DevExpress.XtraEditors.TextEdit txt_ConvPagamento;
        public System.Windows.Forms.Label label6;
        public DevExpress.XtraEditors.TextEdit txt_DvConta;
        public System.Windows.Forms.Label label4;
        public DevExpress.XtraEditors.TextEdit txt_Conta;
        public System.Windows.Forms.Label label5;
        public DevExpress.XtraEditors.TextEdit txt_DvAgencia;
        public System.Windows.Forms.Label label3;
        public DevExpress.XtraEditors.TextEdit txt_Agencia;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblCodigo;
        private DevExpress.XtraGrid.GridControl gridControlContas;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private DevExpress.XtraGrid.Columns.GridColumn CodEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn NumBanco;
        private DevExpress.XtraGrid.Columns.GridColumn NumAgencia;
        private DevExpress.XtraGrid.Columns.GridColumn DVAgencia;
        private DevExpress.XtraGrid.Columns.GridColumn NumConta;
        private DevExpress.XtraGrid.Columns.GridColumn DVConta;
        private DevExpress.XtraGrid.Columns.GridColumn ConvenioPag;
        private DevExpress.XtraGrid.Columns.GridColumn SaldoInicial;
        private DevExpress.XtraGrid.Columns.GridColumn NomeBanco;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SpinEdit txtSaldoInicial;
        private DevExpress.XtraEditors.LookUpEdit cbbBancos;
        private System.Windows.Forms.BindingSource bancosBindingSource;
        private DevExpress.XtraEditors.LookUpEdit cbbEmpresa;
        private System.Windows.Forms.BindingSource empresaNfBindingSource;
        public DevExpress.XtraEditors.TextEdit txt_Descricao;
        public System.Windows.Forms.Label label9;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevComponents.DotNetBar.ButtonItem btnCancelar;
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
            this.btnNovo = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem();
            this.btnAlterar = new DevComponents.DotNetBar.ButtonItem();
            this.btnExcluir = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txt_Descricao = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.cbbEmpresa = new DevExpress.XtraEditors.LookUpEdit();
            this.empresaNfBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbbBancos = new DevExpress.XtraEditors.LookUpEdit();
            this.bancosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtSaldoInicial = new DevExpress.XtraEditors.SpinEdit();
            this.dt_DataSaldo = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_ConvPagamento = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_DvConta = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Conta = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_DvAgencia = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Agencia = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.expPanelCadastro = new DevComponents.DotNetBar.ExpandablePanel();
            this.gridControlContas = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CodEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NomeBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumAgencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DVAgencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DVConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ConvenioPag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SaldoInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Descricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresaNfBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBancos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bancosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaldoInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ConvPagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DvConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Conta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DvAgencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Agencia.Properties)).BeginInit();
            this.expPanelCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNovo
            // 
            this.btnNovo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovo.GlobalName = "bBack";
            this.btnNovo.Image = global::Soldaren.Properties.Resources.add_32_32;
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravar.GlobalName = "bForward";
            this.btnGravar.Image = global::Soldaren.Properties.Resources.save_32_32;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAlterar.Image = global::Soldaren.Properties.Resources.edit_32_32;
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Text = "Alterar";
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExcluir.Image = global::Soldaren.Properties.Resources.delete_32_32;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // bar3
            // 
            this.bar3.AccessibleDescription = "Navigation (bar3)";
            this.bar3.AccessibleName = "Navigation";
            this.bar3.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar3.DockLine = 1;
            this.bar3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar3.IsMaximized = false;
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNovo,
            this.btnGravar,
            this.btnAlterar,
            this.btnExcluir,
            this.btnCancelar});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(1008, 41);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 337;
            this.bar3.TabStop = false;
            this.bar3.Text = "Navigation";
            // 
            // btnCancelar
            // 
            this.btnCancelar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCancelar.Enabled = false;
            this.btnCancelar.Image = global::Soldaren.Properties.Resources.Cancel_32_32;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.txt_Descricao);
            this.panelEx4.Controls.Add(this.label9);
            this.panelEx4.Controls.Add(this.cbbEmpresa);
            this.panelEx4.Controls.Add(this.cbbBancos);
            this.panelEx4.Controls.Add(this.txtSaldoInicial);
            this.panelEx4.Controls.Add(this.dt_DataSaldo);
            this.panelEx4.Controls.Add(this.label8);
            this.panelEx4.Controls.Add(this.label7);
            this.panelEx4.Controls.Add(this.txt_ConvPagamento);
            this.panelEx4.Controls.Add(this.label6);
            this.panelEx4.Controls.Add(this.txt_DvConta);
            this.panelEx4.Controls.Add(this.label4);
            this.panelEx4.Controls.Add(this.txt_Conta);
            this.panelEx4.Controls.Add(this.label5);
            this.panelEx4.Controls.Add(this.txt_DvAgencia);
            this.panelEx4.Controls.Add(this.label3);
            this.panelEx4.Controls.Add(this.txt_Agencia);
            this.panelEx4.Controls.Add(this.label2);
            this.panelEx4.Controls.Add(this.label1);
            this.panelEx4.Controls.Add(this.lblCodigo);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1008, 124);
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 329;
            // 
            // txt_Descricao
            // 
            this.txt_Descricao.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_Descricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Descricao", true));
            this.txt_Descricao.EnterMoveNextControl = true;
            this.txt_Descricao.Location = new System.Drawing.Point(665, 24);
            this.txt_Descricao.Name = "txt_Descricao";
            this.txt_Descricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_Descricao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_Descricao.Properties.Appearance.Options.UseBackColor = true;
            this.txt_Descricao.Properties.Appearance.Options.UseForeColor = true;
            this.txt_Descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Descricao.Properties.MaxLength = 255;
            this.txt_Descricao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Descricao.Size = new System.Drawing.Size(241, 20);
            this.txt_Descricao.TabIndex = 2;
            this.txt_Descricao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // bindingSource1
            // 
            this.bindingSource1.AllowNew = true;
            this.bindingSource1.DataSource = typeof(global::EvveTia.Classes.Financeiro.ContaBancaria);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(662, 4);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label9.Size = new System.Drawing.Size(70, 17);
            this.label9.TabIndex = 377;
            this.label9.Text = "Descrição";
            // 
            // cbbEmpresa
            // 
            this.cbbEmpresa.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CodEmpresa", true));
            this.cbbEmpresa.Location = new System.Drawing.Point(23, 24);
            this.cbbEmpresa.Name = "cbbEmpresa";
            this.cbbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbEmpresa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEmpresa", "Código", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RazaoSocial", "Nome Empresa", 300, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbbEmpresa.Properties.DataSource = this.empresaNfBindingSource;
            this.cbbEmpresa.Properties.DisplayMember = "RazaoSocial";
            this.cbbEmpresa.Properties.NullText = "<Selecione uma Empresa>";
            this.cbbEmpresa.Properties.ValueMember = "CodEmpresa";
            this.cbbEmpresa.Size = new System.Drawing.Size(318, 20);
            this.cbbEmpresa.TabIndex = 0;
            // 
            // empresaNfBindingSource
            // 
            this.empresaNfBindingSource.DataSource = typeof(global::EvveTia.Classes.Geral.EmpresaNf);
            // 
            // cbbBancos
            // 
            this.cbbBancos.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "NumBanco", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbbBancos.Location = new System.Drawing.Point(347, 24);
            this.cbbBancos.Name = "cbbBancos";
            this.cbbBancos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBancos.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumBanco", "Código"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeBanco", "Banco", 300, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbbBancos.Properties.DataSource = this.bancosBindingSource;
            this.cbbBancos.Properties.DisplayMember = "NomeBanco";
            this.cbbBancos.Properties.NullText = "<Selecione um Banco>";
            this.cbbBancos.Properties.ValueMember = "NumBanco";
            this.cbbBancos.Size = new System.Drawing.Size(312, 20);
            this.cbbBancos.TabIndex = 1;
            // 
            // bancosBindingSource
            // 
            this.bancosBindingSource.DataSource = typeof(global::EvveTia.Classes.Financeiro.ContaBancaria);
            // 
            // txtSaldoInicial
            // 
            this.txtSaldoInicial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SaldoInicial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSaldoInicial.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSaldoInicial.EnterMoveNextControl = true;
            this.txtSaldoInicial.Location = new System.Drawing.Point(464, 67);
            this.txtSaldoInicial.Name = "txtSaldoInicial";
            this.txtSaldoInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSaldoInicial.Properties.Mask.EditMask = "C2";
            this.txtSaldoInicial.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSaldoInicial.Size = new System.Drawing.Size(97, 20);
            this.txtSaldoInicial.TabIndex = 8;
            // 
            // dt_DataSaldo
            // 
            this.dt_DataSaldo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "DataSaldo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dt_DataSaldo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_DataSaldo.Location = new System.Drawing.Point(567, 67);
            this.dt_DataSaldo.Name = "dt_DataSaldo";
            this.dt_DataSaldo.Size = new System.Drawing.Size(92, 20);
            this.dt_DataSaldo.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(564, 47);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label8.Size = new System.Drawing.Size(63, 19);
            this.label8.TabIndex = 371;
            this.label8.Text = "Data Saldo";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(464, 47);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(69, 19);
            this.label7.TabIndex = 370;
            this.label7.Text = "Saldo Inicial";
            // 
            // txt_ConvPagamento
            // 
            this.txt_ConvPagamento.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_ConvPagamento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ConvenioPag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txt_ConvPagamento.EnterMoveNextControl = true;
            this.txt_ConvPagamento.Location = new System.Drawing.Point(347, 67);
            this.txt_ConvPagamento.Name = "txt_ConvPagamento";
            this.txt_ConvPagamento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_ConvPagamento.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_ConvPagamento.Properties.Appearance.Options.UseBackColor = true;
            this.txt_ConvPagamento.Properties.Appearance.Options.UseForeColor = true;
            this.txt_ConvPagamento.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ConvPagamento.Properties.MaxLength = 30;
            this.txt_ConvPagamento.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ConvPagamento.Size = new System.Drawing.Size(111, 20);
            this.txt_ConvPagamento.TabIndex = 7;
            this.txt_ConvPagamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(344, 48);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(114, 17);
            this.label6.TabIndex = 368;
            this.label6.Text = "Convênio Pagamento";
            // 
            // txt_DvConta
            // 
            this.txt_DvConta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_DvConta.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DVConta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txt_DvConta.EnterMoveNextControl = true;
            this.txt_DvConta.Location = new System.Drawing.Point(298, 67);
            this.txt_DvConta.Name = "txt_DvConta";
            this.txt_DvConta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_DvConta.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_DvConta.Properties.Appearance.Options.UseBackColor = true;
            this.txt_DvConta.Properties.Appearance.Options.UseForeColor = true;
            this.txt_DvConta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_DvConta.Properties.MaxLength = 30;
            this.txt_DvConta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_DvConta.Size = new System.Drawing.Size(43, 20);
            this.txt_DvConta.TabIndex = 6;
            this.txt_DvConta.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(295, 47);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(24, 18);
            this.label4.TabIndex = 366;
            this.label4.Text = "DV:";
            // 
            // txt_Conta
            // 
            this.txt_Conta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_Conta.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "NumConta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txt_Conta.EnterMoveNextControl = true;
            this.txt_Conta.Location = new System.Drawing.Point(188, 67);
            this.txt_Conta.Name = "txt_Conta";
            this.txt_Conta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_Conta.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_Conta.Properties.Appearance.Options.UseBackColor = true;
            this.txt_Conta.Properties.Appearance.Options.UseForeColor = true;
            this.txt_Conta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Conta.Properties.MaxLength = 30;
            this.txt_Conta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Conta.Size = new System.Drawing.Size(104, 20);
            this.txt_Conta.TabIndex = 5;
            this.txt_Conta.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.txt_Conta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Agencia_KeyPress);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(191, 48);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(50, 17);
            this.label5.TabIndex = 364;
            this.label5.Text = "Conta";
            // 
            // txt_DvAgencia
            // 
            this.txt_DvAgencia.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_DvAgencia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DVAgencia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txt_DvAgencia.EnterMoveNextControl = true;
            this.txt_DvAgencia.Location = new System.Drawing.Point(143, 67);
            this.txt_DvAgencia.Name = "txt_DvAgencia";
            this.txt_DvAgencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_DvAgencia.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_DvAgencia.Properties.Appearance.Options.UseBackColor = true;
            this.txt_DvAgencia.Properties.Appearance.Options.UseForeColor = true;
            this.txt_DvAgencia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_DvAgencia.Properties.MaxLength = 30;
            this.txt_DvAgencia.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_DvAgencia.Size = new System.Drawing.Size(39, 20);
            this.txt_DvAgencia.TabIndex = 4;
            this.txt_DvAgencia.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(140, 46);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(24, 18);
            this.label3.TabIndex = 362;
            this.label3.Text = "DV:";
            // 
            // txt_Agencia
            // 
            this.txt_Agencia.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_Agencia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "NumAgencia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txt_Agencia.EnterMoveNextControl = true;
            this.txt_Agencia.Location = new System.Drawing.Point(23, 67);
            this.txt_Agencia.Name = "txt_Agencia";
            this.txt_Agencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_Agencia.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_Agencia.Properties.Appearance.Options.UseBackColor = true;
            this.txt_Agencia.Properties.Appearance.Options.UseForeColor = true;
            this.txt_Agencia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Agencia.Properties.MaxLength = 30;
            this.txt_Agencia.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Agencia.Size = new System.Drawing.Size(114, 20);
            this.txt_Agencia.TabIndex = 3;
            this.txt_Agencia.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.txt_Agencia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Agencia_KeyPress);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(20, 47);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(50, 17);
            this.label2.TabIndex = 360;
            this.label2.Text = "Agência";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(20, 3);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(55, 18);
            this.label1.TabIndex = 357;
            this.label1.Text = "Empresa";
            // 
            // lblCodigo
            // 
            this.lblCodigo.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCodigo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCodigo.Location = new System.Drawing.Point(344, 4);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCodigo.Size = new System.Drawing.Size(81, 17);
            this.lblCodigo.TabIndex = 355;
            this.lblCodigo.Text = "Número Banco";
            // 
            // expPanelCadastro
            // 
            this.expPanelCadastro.CanvasColor = System.Drawing.SystemColors.Control;
            this.expPanelCadastro.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expPanelCadastro.Controls.Add(this.panelEx4);
            this.expPanelCadastro.DisabledBackColor = System.Drawing.Color.Empty;
            this.expPanelCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.expPanelCadastro.Location = new System.Drawing.Point(0, 41);
            this.expPanelCadastro.Name = "expPanelCadastro";
            this.expPanelCadastro.Size = new System.Drawing.Size(1008, 124);
            this.expPanelCadastro.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expPanelCadastro.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expPanelCadastro.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expPanelCadastro.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expPanelCadastro.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expPanelCadastro.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.expPanelCadastro.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expPanelCadastro.Style.GradientAngle = 90;
            this.expPanelCadastro.TabIndex = 338;
            this.expPanelCadastro.TitleHeight = 0;
            this.expPanelCadastro.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expPanelCadastro.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expPanelCadastro.TitleStyle.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.expPanelCadastro.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expPanelCadastro.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expPanelCadastro.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expPanelCadastro.TitleStyle.GradientAngle = 90;
            this.expPanelCadastro.TitleText = "         Dados Cadastro";
            // 
            // gridControlContas
            // 
            this.gridControlContas.DataSource = this.bindingSource1;
            this.gridControlContas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlContas.Location = new System.Drawing.Point(0, 165);
            this.gridControlContas.MainView = this.dgv;
            this.gridControlContas.Name = "gridControlContas";
            this.gridControlContas.Size = new System.Drawing.Size(1008, 417);
            this.gridControlContas.TabIndex = 342;
            this.gridControlContas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CodEmpresa,
            this.colDescricao,
            this.NumBanco,
            this.NomeBanco,
            this.NumAgencia,
            this.DVAgencia,
            this.NumConta,
            this.DVConta,
            this.ConvenioPag,
            this.SaldoInicial});
            this.dgv.GridControl = this.gridControlContas;
            this.dgv.Name = "dgv";
            this.dgv.OptionsBehavior.Editable = false;
            this.dgv.OptionsView.ShowGroupPanel = false;
            // 
            // CodEmpresa
            // 
            this.CodEmpresa.Caption = "Cód. Empresa";
            this.CodEmpresa.FieldName = "CodEmpresa";
            this.CodEmpresa.Name = "CodEmpresa";
            this.CodEmpresa.Visible = true;
            this.CodEmpresa.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // NumBanco
            // 
            this.NumBanco.Caption = "Núm. Banco";
            this.NumBanco.FieldName = "NumBanco";
            this.NumBanco.Name = "NumBanco";
            this.NumBanco.Visible = true;
            this.NumBanco.VisibleIndex = 2;
            // 
            // NomeBanco
            // 
            this.NomeBanco.Caption = "Nome Banco";
            this.NomeBanco.FieldName = "Banco.NomeBanco";
            this.NomeBanco.Name = "NomeBanco";
            this.NomeBanco.Visible = true;
            this.NomeBanco.VisibleIndex = 3;
            // 
            // NumAgencia
            // 
            this.NumAgencia.Caption = "Núm. Agência";
            this.NumAgencia.FieldName = "NumAgencia";
            this.NumAgencia.Name = "NumAgencia";
            this.NumAgencia.Visible = true;
            this.NumAgencia.VisibleIndex = 4;
            // 
            // DVAgencia
            // 
            this.DVAgencia.Caption = "D.V. Agência";
            this.DVAgencia.FieldName = "DVAgencia";
            this.DVAgencia.Name = "DVAgencia";
            this.DVAgencia.Visible = true;
            this.DVAgencia.VisibleIndex = 5;
            // 
            // NumConta
            // 
            this.NumConta.Caption = "Núm. Conta";
            this.NumConta.FieldName = "NumConta";
            this.NumConta.Name = "NumConta";
            this.NumConta.Visible = true;
            this.NumConta.VisibleIndex = 6;
            // 
            // DVConta
            // 
            this.DVConta.Caption = "D.V. Conta";
            this.DVConta.FieldName = "DVConta";
            this.DVConta.Name = "DVConta";
            this.DVConta.Visible = true;
            this.DVConta.VisibleIndex = 7;
            // 
            // ConvenioPag
            // 
            this.ConvenioPag.Caption = "Convênio Pag.";
            this.ConvenioPag.FieldName = "ConvenioPag";
            this.ConvenioPag.Name = "ConvenioPag";
            this.ConvenioPag.Visible = true;
            this.ConvenioPag.VisibleIndex = 8;
            // 
            // SaldoInicial
            // 
            this.SaldoInicial.Caption = "Saldo Inicial";
            this.SaldoInicial.FieldName = "SaldoInicial";
            this.SaldoInicial.Name = "SaldoInicial";
            this.SaldoInicial.Visible = true;
            this.SaldoInicial.VisibleIndex = 9;
            // 
            // frmCadContaCorrente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 582);
            this.Controls.Add(this.gridControlContas);
            this.Controls.Add(this.expPanelCadastro);
            this.Controls.Add(this.bar3);
            this.Name = "frmCadContaCorrente";
            this.Text = "Cadastro Conta Corrente";
            this.Load += new System.EventHandler(this.frmCadContaCorrente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Descricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresaNfBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBancos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bancosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaldoInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ConvPagamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DvConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Conta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DvAgencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Agencia.Properties)).EndInit();
            this.expPanelCadastro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
