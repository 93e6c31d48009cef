namespace Soldaren.Pessoa
{
    partial class frmVendedor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVendedor));
            this.cbbStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.cbbGrupoMeta = new DevExpress.XtraEditors.LookUpEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodVendedor = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCpf = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeVendedor = new DevExpress.XtraEditors.TextEdit();
            this.cbbEmpresa = new DevExpress.XtraEditors.LookUpEdit();
            this.lblEmpresaOrigem = new DevExpress.XtraEditors.LabelControl();
            this.cbbGrupoVenda = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.SkinLabel39 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tpDadosVendedor = new DevExpress.XtraTab.XtraTabPage();
            this.cbbGrupoComissao = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtFolgas = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbbCoordenador = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dgc = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodVendedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeVendedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpMetaVenda = new DevExpress.XtraTab.XtraTabPage();
            this.txtCodMetaVenda = new DevExpress.XtraEditors.TextEdit();
            this.bmComandos = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnNovoRegistro = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnEditarRegistro = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDeletarRegistro = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSalvar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnRecarregar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtAno = new DevExpress.XtraEditors.TextEdit();
            this.txtMes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnRecarregarMeta = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarMeta = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditarMetar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnRemoverMeta = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddMeta = new DevExpress.XtraEditors.SimpleButton();
            this.dgcMeta = new DevExpress.XtraGrid.GridControl();
            this.dgvMeta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodMetaVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodGrupoMeta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetaG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetaG2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorComissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtMetaG1 = new DevExpress.XtraEditors.SpinEdit();
            this.txtMetaG2 = new DevExpress.XtraEditors.SpinEdit();
            this.txtComissao = new DevExpress.XtraEditors.SpinEdit();
            this.cbbGrupoMetas = new DevExpress.XtraEditors.LookUpEdit();
            this.tpComissaoLucro = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dgcComissaoLucro = new DevExpress.XtraGrid.GridControl();
            this.comissaoLucroBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvComissaoLucro = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentComissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRecarregarComissaoLucro = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarComissaoLucro = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditarComissaoLucro = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimparComissaoLucro = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAplicarFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.txtPercentComissaoGeral = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtNomeVendedorLucro = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.chkPermiteComissao = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGrupoMeta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGrupoVenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tpDadosVendedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGrupoComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolgas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCoordenador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.tpMetaVenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodMetaVenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmComandos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaG1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaG2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGrupoMetas.Properties)).BeginInit();
            this.tpComissaoLucro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcComissaoLucro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comissaoLucroBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComissaoLucro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentComissaoGeral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeVendedorLucro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteComissao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbbStatus
            // 
            this.cbbStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbbStatus.Enabled = false;
            this.cbbStatus.EnterMoveNextControl = true;
            this.cbbStatus.Location = new System.Drawing.Point(753, 112);
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cbbStatus.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbbStatus.Properties.Appearance.Options.UseBackColor = true;
            this.cbbStatus.Properties.Appearance.Options.UseForeColor = true;
            this.cbbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStatus.Properties.DropDownRows = 2;
            this.cbbStatus.Properties.NullText = "";
            this.cbbStatus.Properties.PopupFormMinSize = new System.Drawing.Size(27, 10);
            this.cbbStatus.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cbbStatus.Properties.ShowFooter = false;
            this.cbbStatus.Properties.ShowHeader = false;
            this.cbbStatus.Properties.ShowPopupShadow = false;
            this.cbbStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbbStatus.Size = new System.Drawing.Size(154, 20);
            this.cbbStatus.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.label1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Appearance.Options.UseBackColor = true;
            this.label1.Appearance.Options.UseForeColor = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.Location = new System.Drawing.Point(753, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Status";
            // 
            // cbbGrupoMeta
            // 
            this.cbbGrupoMeta.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbbGrupoMeta.Enabled = false;
            this.cbbGrupoMeta.EnterMoveNextControl = true;
            this.cbbGrupoMeta.Location = new System.Drawing.Point(156, 112);
            this.cbbGrupoMeta.Name = "cbbGrupoMeta";
            this.cbbGrupoMeta.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cbbGrupoMeta.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbbGrupoMeta.Properties.Appearance.Options.UseBackColor = true;
            this.cbbGrupoMeta.Properties.Appearance.Options.UseForeColor = true;
            this.cbbGrupoMeta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbGrupoMeta.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodGrupoMeta", "Código", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Nome", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbbGrupoMeta.Properties.NullText = "";
            this.cbbGrupoMeta.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            this.cbbGrupoMeta.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cbbGrupoMeta.Properties.PopupSizeable = false;
            this.cbbGrupoMeta.Properties.ShowFooter = false;
            this.cbbGrupoMeta.Properties.ShowHeader = false;
            this.cbbGrupoMeta.Properties.ShowPopupShadow = false;
            this.cbbGrupoMeta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbGrupoMeta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbbGrupoMeta.Size = new System.Drawing.Size(164, 20);
            this.cbbGrupoMeta.TabIndex = 7;
            this.cbbGrupoMeta.Tag = "NO";
            this.cbbGrupoMeta.EditValueChanged += new System.EventHandler(this.cmbGrupoMeta_EditValueChanged);
            // 
            // label6
            // 
            this.label6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.label6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label6.Appearance.Options.UseBackColor = true;
            this.label6.Appearance.Options.UseForeColor = true;
            this.label6.Location = new System.Drawing.Point(156, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Grupo Meta";
            // 
            // txtCodVendedor
            // 
            this.txtCodVendedor.EditValue = "";
            this.txtCodVendedor.Enabled = false;
            this.txtCodVendedor.EnterMoveNextControl = true;
            this.txtCodVendedor.Location = new System.Drawing.Point(241, 22);
            this.txtCodVendedor.Name = "txtCodVendedor";
            this.txtCodVendedor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodVendedor.Properties.MaxLength = 5;
            this.txtCodVendedor.Size = new System.Drawing.Size(79, 20);
            this.txtCodVendedor.TabIndex = 1;
            // 
            // txtCpf
            // 
            this.txtCpf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCpf.Enabled = false;
            this.txtCpf.EnterMoveNextControl = true;
            this.txtCpf.Location = new System.Drawing.Point(3, 67);
            this.txtCpf.Name = "txtCpf";
            this.txtCpf.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCpf.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCpf.Properties.Appearance.Options.UseBackColor = true;
            this.txtCpf.Properties.Appearance.Options.UseForeColor = true;
            this.txtCpf.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCpf.Properties.MaxLength = 11;
            this.txtCpf.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCpf.Size = new System.Drawing.Size(147, 20);
            this.txtCpf.TabIndex = 3;
            this.txtCpf.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // txtNomeVendedor
            // 
            this.txtNomeVendedor.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNomeVendedor.Enabled = false;
            this.txtNomeVendedor.EnterMoveNextControl = true;
            this.txtNomeVendedor.Location = new System.Drawing.Point(326, 22);
            this.txtNomeVendedor.Name = "txtNomeVendedor";
            this.txtNomeVendedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNomeVendedor.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNomeVendedor.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeVendedor.Properties.Appearance.Options.UseForeColor = true;
            this.txtNomeVendedor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeVendedor.Properties.MaxLength = 50;
            this.txtNomeVendedor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNomeVendedor.Size = new System.Drawing.Size(272, 20);
            this.txtNomeVendedor.TabIndex = 2;
            this.txtNomeVendedor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // cbbEmpresa
            // 
            this.cbbEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbbEmpresa.Enabled = false;
            this.cbbEmpresa.EnterMoveNextControl = true;
            this.cbbEmpresa.Location = new System.Drawing.Point(3, 22);
            this.cbbEmpresa.Name = "cbbEmpresa";
            this.cbbEmpresa.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cbbEmpresa.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbbEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.cbbEmpresa.Properties.Appearance.Options.UseForeColor = true;
            this.cbbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbEmpresa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEmpresa", "Código", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeFant", "Nome", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbbEmpresa.Properties.DropDownRows = 4;
            this.cbbEmpresa.Properties.NullText = "";
            this.cbbEmpresa.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            this.cbbEmpresa.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cbbEmpresa.Properties.PopupSizeable = false;
            this.cbbEmpresa.Properties.ShowFooter = false;
            this.cbbEmpresa.Properties.ShowHeader = false;
            this.cbbEmpresa.Properties.ShowPopupShadow = false;
            this.cbbEmpresa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbEmpresa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbbEmpresa.Size = new System.Drawing.Size(232, 20);
            this.cbbEmpresa.TabIndex = 0;
            this.cbbEmpresa.Tag = "NO";
            // 
            // lblEmpresaOrigem
            // 
            this.lblEmpresaOrigem.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpresaOrigem.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEmpresaOrigem.Appearance.Options.UseBackColor = true;
            this.lblEmpresaOrigem.Appearance.Options.UseForeColor = true;
            this.lblEmpresaOrigem.Location = new System.Drawing.Point(3, 3);
            this.lblEmpresaOrigem.Name = "lblEmpresaOrigem";
            this.lblEmpresaOrigem.Size = new System.Drawing.Size(41, 13);
            this.lblEmpresaOrigem.TabIndex = 0;
            this.lblEmpresaOrigem.Text = "Empresa";
            // 
            // cbbGrupoVenda
            // 
            this.cbbGrupoVenda.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbbGrupoVenda.Enabled = false;
            this.cbbGrupoVenda.EnterMoveNextControl = true;
            this.cbbGrupoVenda.Location = new System.Drawing.Point(3, 112);
            this.cbbGrupoVenda.Name = "cbbGrupoVenda";
            this.cbbGrupoVenda.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cbbGrupoVenda.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbbGrupoVenda.Properties.Appearance.Options.UseBackColor = true;
            this.cbbGrupoVenda.Properties.Appearance.Options.UseForeColor = true;
            this.cbbGrupoVenda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbGrupoVenda.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodGrupoMeta", "Código", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Nome", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbbGrupoVenda.Properties.NullText = "";
            this.cbbGrupoVenda.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            this.cbbGrupoVenda.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cbbGrupoVenda.Properties.PopupSizeable = false;
            this.cbbGrupoVenda.Properties.ShowFooter = false;
            this.cbbGrupoVenda.Properties.ShowHeader = false;
            this.cbbGrupoVenda.Properties.ShowPopupShadow = false;
            this.cbbGrupoVenda.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbGrupoVenda.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbbGrupoVenda.Size = new System.Drawing.Size(147, 20);
            this.cbbGrupoVenda.TabIndex = 6;
            this.cbbGrupoVenda.Tag = "NO";
            this.cbbGrupoVenda.EditValueChanged += new System.EventHandler(this.cbbGrupoVenda_EditValueChanged);
            // 
            // lblCodigo
            // 
            this.lblCodigo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCodigo.Appearance.Options.UseBackColor = true;
            this.lblCodigo.Appearance.Options.UseForeColor = true;
            this.lblCodigo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCodigo.Location = new System.Drawing.Point(241, 3);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(35, 13);
            this.lblCodigo.TabIndex = 8;
            this.lblCodigo.Text = "C.Vend";
            // 
            // label7
            // 
            this.label7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.label7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label7.Appearance.Options.UseBackColor = true;
            this.label7.Appearance.Options.UseForeColor = true;
            this.label7.Location = new System.Drawing.Point(3, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Grp. Venda";
            // 
            // SkinLabel39
            // 
            this.SkinLabel39.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel39.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel39.Appearance.Options.UseBackColor = true;
            this.SkinLabel39.Appearance.Options.UseForeColor = true;
            this.SkinLabel39.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel39.Location = new System.Drawing.Point(326, 3);
            this.SkinLabel39.Name = "SkinLabel39";
            this.SkinLabel39.Size = new System.Drawing.Size(27, 13);
            this.SkinLabel39.TabIndex = 2;
            this.SkinLabel39.Text = "Nome";
            // 
            // label2
            // 
            this.label2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.label2.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Appearance.Options.UseBackColor = true;
            this.label2.Appearance.Options.UseForeColor = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.Location = new System.Drawing.Point(3, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "CPF";
            // 
            // txtSenha
            // 
            this.txtSenha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSenha.Enabled = false;
            this.txtSenha.EnterMoveNextControl = true;
            this.txtSenha.Location = new System.Drawing.Point(156, 67);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSenha.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSenha.Properties.Appearance.Options.UseBackColor = true;
            this.txtSenha.Properties.Appearance.Options.UseForeColor = true;
            this.txtSenha.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSenha.Properties.MaxLength = 20;
            this.txtSenha.Properties.PasswordChar = '*';
            this.txtSenha.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSenha.Size = new System.Drawing.Size(164, 20);
            this.txtSenha.TabIndex = 4;
            this.txtSenha.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // label3
            // 
            this.label3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.label3.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Appearance.Options.UseBackColor = true;
            this.label3.Appearance.Options.UseForeColor = true;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.Location = new System.Drawing.Point(156, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Senha";
            // 
            // label5
            // 
            this.label5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.label5.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Appearance.Options.UseBackColor = true;
            this.label5.Appearance.Options.UseForeColor = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.Location = new System.Drawing.Point(322, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Meta G2";
            // 
            // label8
            // 
            this.label8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.label8.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Appearance.Options.UseBackColor = true;
            this.label8.Appearance.Options.UseForeColor = true;
            this.label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.label8.Location = new System.Drawing.Point(184, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Meta G1";
            // 
            // label4
            // 
            this.label4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.label4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label4.Appearance.Options.UseBackColor = true;
            this.label4.Appearance.Options.UseForeColor = true;
            this.label4.Location = new System.Drawing.Point(103, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Tipo";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 47);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tpDadosVendedor;
            this.xtraTabControl1.Size = new System.Drawing.Size(1211, 706);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpDadosVendedor,
            this.tpMetaVenda,
            this.tpComissaoLucro});
            // 
            // tpDadosVendedor
            // 
            this.tpDadosVendedor.Controls.Add(this.chkPermiteComissao);
            this.tpDadosVendedor.Controls.Add(this.cbbGrupoComissao);
            this.tpDadosVendedor.Controls.Add(this.labelControl7);
            this.tpDadosVendedor.Controls.Add(this.txtFolgas);
            this.tpDadosVendedor.Controls.Add(this.labelControl5);
            this.tpDadosVendedor.Controls.Add(this.cbbCoordenador);
            this.tpDadosVendedor.Controls.Add(this.labelControl1);
            this.tpDadosVendedor.Controls.Add(this.dgc);
            this.tpDadosVendedor.Controls.Add(this.cbbStatus);
            this.tpDadosVendedor.Controls.Add(this.lblEmpresaOrigem);
            this.tpDadosVendedor.Controls.Add(this.label1);
            this.tpDadosVendedor.Controls.Add(this.label3);
            this.tpDadosVendedor.Controls.Add(this.cbbGrupoMeta);
            this.tpDadosVendedor.Controls.Add(this.txtSenha);
            this.tpDadosVendedor.Controls.Add(this.label6);
            this.tpDadosVendedor.Controls.Add(this.label2);
            this.tpDadosVendedor.Controls.Add(this.txtCodVendedor);
            this.tpDadosVendedor.Controls.Add(this.SkinLabel39);
            this.tpDadosVendedor.Controls.Add(this.txtCpf);
            this.tpDadosVendedor.Controls.Add(this.label7);
            this.tpDadosVendedor.Controls.Add(this.txtNomeVendedor);
            this.tpDadosVendedor.Controls.Add(this.lblCodigo);
            this.tpDadosVendedor.Controls.Add(this.cbbEmpresa);
            this.tpDadosVendedor.Controls.Add(this.cbbGrupoVenda);
            this.tpDadosVendedor.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.bo_mydetails;
            this.tpDadosVendedor.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tpDadosVendedor.Name = "tpDadosVendedor";
            this.tpDadosVendedor.Size = new System.Drawing.Size(1205, 659);
            this.tpDadosVendedor.Text = "VENDEDOR";
            // 
            // cbbGrupoComissao
            // 
            this.cbbGrupoComissao.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbbGrupoComissao.Enabled = false;
            this.cbbGrupoComissao.EnterMoveNextControl = true;
            this.cbbGrupoComissao.Location = new System.Drawing.Point(326, 112);
            this.cbbGrupoComissao.Name = "cbbGrupoComissao";
            this.cbbGrupoComissao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbbGrupoComissao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cbbGrupoComissao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbbGrupoComissao.Properties.Appearance.Options.UseBackColor = true;
            this.cbbGrupoComissao.Properties.Appearance.Options.UseForeColor = true;
            this.cbbGrupoComissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbGrupoComissao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodGrupoComissao", "Código", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DescricaoGrupoComissao", "DescricaoGrupoComissao", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbbGrupoComissao.Properties.DisplayMember = "DescricaoGrupoComissao";
            this.cbbGrupoComissao.Properties.NullText = "SEM GRUPO DE COMISSÃO";
            this.cbbGrupoComissao.Properties.NullValuePrompt = "SEM GRUPO DE COMISSÃO";
            this.cbbGrupoComissao.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            this.cbbGrupoComissao.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cbbGrupoComissao.Properties.PopupSizeable = false;
            this.cbbGrupoComissao.Properties.ShowFooter = false;
            this.cbbGrupoComissao.Properties.ShowHeader = false;
            this.cbbGrupoComissao.Properties.ShowPopupShadow = false;
            this.cbbGrupoComissao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbGrupoComissao.Properties.ValueMember = "CodGrupoComissao";
            this.cbbGrupoComissao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbbGrupoComissao.Size = new System.Drawing.Size(272, 20);
            this.cbbGrupoComissao.TabIndex = 20;
            this.cbbGrupoComissao.Tag = "NO";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(326, 93);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(77, 13);
            this.labelControl7.TabIndex = 21;
            this.labelControl7.Text = "Grupo Comissão";
            // 
            // txtFolgas
            // 
            this.txtFolgas.Enabled = false;
            this.txtFolgas.EnterMoveNextControl = true;
            this.txtFolgas.Location = new System.Drawing.Point(618, 112);
            this.txtFolgas.Name = "txtFolgas";
            this.txtFolgas.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFolgas.Properties.MaxLength = 32799;
            this.txtFolgas.Size = new System.Drawing.Size(112, 20);
            this.txtFolgas.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl5.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelControl5.Location = new System.Drawing.Point(618, 93);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(31, 13);
            this.labelControl5.TabIndex = 19;
            this.labelControl5.Text = "Folgas";
            // 
            // cbbCoordenador
            // 
            this.cbbCoordenador.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbbCoordenador.Enabled = false;
            this.cbbCoordenador.EnterMoveNextControl = true;
            this.cbbCoordenador.Location = new System.Drawing.Point(326, 67);
            this.cbbCoordenador.Name = "cbbCoordenador";
            this.cbbCoordenador.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbbCoordenador.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cbbCoordenador.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbbCoordenador.Properties.Appearance.Options.UseBackColor = true;
            this.cbbCoordenador.Properties.Appearance.Options.UseForeColor = true;
            this.cbbCoordenador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCoordenador.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodVendedor", "Código", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeVendedor", "Nome", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbbCoordenador.Properties.DisplayMember = "NomeVendedor";
            this.cbbCoordenador.Properties.NullText = "SEM COORDENADOR";
            this.cbbCoordenador.Properties.NullValuePrompt = "SEM COORDENADOR";
            this.cbbCoordenador.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            this.cbbCoordenador.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cbbCoordenador.Properties.PopupSizeable = false;
            this.cbbCoordenador.Properties.ShowFooter = false;
            this.cbbCoordenador.Properties.ShowHeader = false;
            this.cbbCoordenador.Properties.ShowPopupShadow = false;
            this.cbbCoordenador.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbCoordenador.Properties.ValueMember = "CodVendedor";
            this.cbbCoordenador.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbbCoordenador.Size = new System.Drawing.Size(272, 20);
            this.cbbCoordenador.TabIndex = 5;
            this.cbbCoordenador.Tag = "NO";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(326, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "Coordenador";
            // 
            // dgc
            // 
            this.dgc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgc.Location = new System.Drawing.Point(3, 138);
            this.dgc.MainView = this.dgv;
            this.dgc.Name = "dgc";
            this.dgc.Size = new System.Drawing.Size(1199, 502);
            this.dgc.TabIndex = 18;
            this.dgc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmpresa,
            this.colCodVendedor,
            this.colNomeVendedor,
            this.colCpf});
            this.dgv.GridControl = this.dgc;
            this.dgv.Name = "dgv";
            this.dgv.OptionsBehavior.Editable = false;
            this.dgv.OptionsView.ShowGroupPanel = false;
            this.dgv.OptionsView.ShowViewCaption = true;
            this.dgv.ViewCaption = "Para pesquisar use (Ctrl+F)";
            this.dgv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgv_FocusedRowChanged);
            this.dgv.Click += new System.EventHandler(this.dgv_Click);
            // 
            // colEmpresa
            // 
            this.colEmpresa.Caption = "Empresa";
            this.colEmpresa.FieldName = "EmpresaFull";
            this.colEmpresa.Name = "colEmpresa";
            this.colEmpresa.Visible = true;
            this.colEmpresa.VisibleIndex = 0;
            this.colEmpresa.Width = 214;
            // 
            // colCodVendedor
            // 
            this.colCodVendedor.Caption = "Código Vendedor";
            this.colCodVendedor.FieldName = "CodVendedor";
            this.colCodVendedor.Name = "colCodVendedor";
            this.colCodVendedor.Visible = true;
            this.colCodVendedor.VisibleIndex = 1;
            this.colCodVendedor.Width = 96;
            // 
            // colNomeVendedor
            // 
            this.colNomeVendedor.Caption = "Nome";
            this.colNomeVendedor.FieldName = "NomeVendedor";
            this.colNomeVendedor.Name = "colNomeVendedor";
            this.colNomeVendedor.Visible = true;
            this.colNomeVendedor.VisibleIndex = 2;
            this.colNomeVendedor.Width = 564;
            // 
            // colCpf
            // 
            this.colCpf.Caption = "CPF";
            this.colCpf.FieldName = "Cpf";
            this.colCpf.Name = "colCpf";
            this.colCpf.Visible = true;
            this.colCpf.VisibleIndex = 3;
            this.colCpf.Width = 166;
            // 
            // tpMetaVenda
            // 
            this.tpMetaVenda.Controls.Add(this.txtCodMetaVenda);
            this.tpMetaVenda.Controls.Add(this.labelControl6);
            this.tpMetaVenda.Controls.Add(this.txtAno);
            this.tpMetaVenda.Controls.Add(this.txtMes);
            this.tpMetaVenda.Controls.Add(this.labelControl4);
            this.tpMetaVenda.Controls.Add(this.labelControl3);
            this.tpMetaVenda.Controls.Add(this.btnRecarregarMeta);
            this.tpMetaVenda.Controls.Add(this.btnSalvarMeta);
            this.tpMetaVenda.Controls.Add(this.btnEditarMetar);
            this.tpMetaVenda.Controls.Add(this.labelControl2);
            this.tpMetaVenda.Controls.Add(this.btnRemoverMeta);
            this.tpMetaVenda.Controls.Add(this.btnAddMeta);
            this.tpMetaVenda.Controls.Add(this.dgcMeta);
            this.tpMetaVenda.Controls.Add(this.label4);
            this.tpMetaVenda.Controls.Add(this.label8);
            this.tpMetaVenda.Controls.Add(this.label5);
            this.tpMetaVenda.Controls.Add(this.txtMetaG1);
            this.tpMetaVenda.Controls.Add(this.txtMetaG2);
            this.tpMetaVenda.Controls.Add(this.txtComissao);
            this.tpMetaVenda.Controls.Add(this.cbbGrupoMetas);
            this.tpMetaVenda.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.chart;
            this.tpMetaVenda.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tpMetaVenda.Name = "tpMetaVenda";
            this.tpMetaVenda.Size = new System.Drawing.Size(1205, 659);
            this.tpMetaVenda.Text = "METAS";
            // 
            // txtCodMetaVenda
            // 
            this.txtCodMetaVenda.EnterMoveNextControl = true;
            this.txtCodMetaVenda.Location = new System.Drawing.Point(3, 22);
            this.txtCodMetaVenda.MenuManager = this.bmComandos;
            this.txtCodMetaVenda.Name = "txtCodMetaVenda";
            this.txtCodMetaVenda.Properties.Mask.EditMask = "F0";
            this.txtCodMetaVenda.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCodMetaVenda.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCodMetaVenda.Properties.ReadOnly = true;
            this.txtCodMetaVenda.Size = new System.Drawing.Size(94, 20);
            this.txtCodMetaVenda.TabIndex = 0;
            // 
            // bmComandos
            // 
            this.bmComandos.AllowCustomization = false;
            this.bmComandos.AllowMoveBarOnToolbar = false;
            this.bmComandos.AllowQuickCustomization = false;
            this.bmComandos.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.bmComandos.DockControls.Add(this.barDockControlTop);
            this.bmComandos.DockControls.Add(this.barDockControlBottom);
            this.bmComandos.DockControls.Add(this.barDockControlLeft);
            this.bmComandos.DockControls.Add(this.barDockControlRight);
            this.bmComandos.Form = this;
            this.bmComandos.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNovoRegistro,
            this.btnEditarRegistro,
            this.btnDeletarRegistro,
            this.btnRecarregar,
            this.btnSalvar});
            this.bmComandos.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNovoRegistro),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditarRegistro),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeletarRegistro),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSalvar),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRecarregar)});
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // btnNovoRegistro
            // 
            this.btnNovoRegistro.Caption = "Novo (F2)";
            this.btnNovoRegistro.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnNovoRegistro.Id = 0;
            this.btnNovoRegistro.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.cog_32px;
            this.btnNovoRegistro.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.btnNovoRegistro.Name = "btnNovoRegistro";
            this.btnNovoRegistro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNovoRegistro_ItemClick);
            // 
            // btnEditarRegistro
            // 
            this.btnEditarRegistro.Caption = "Editar (F3)";
            this.btnEditarRegistro.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnEditarRegistro.Id = 1;
            this.btnEditarRegistro.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.cog_32px;
            this.btnEditarRegistro.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.btnEditarRegistro.Name = "btnEditarRegistro";
            this.btnEditarRegistro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditarRegistro_ItemClick);
            // 
            // btnDeletarRegistro
            // 
            this.btnDeletarRegistro.Caption = "Deletar (F4)";
            this.btnDeletarRegistro.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnDeletarRegistro.Id = 2;
            this.btnDeletarRegistro.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.cog_32px;
            this.btnDeletarRegistro.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.btnDeletarRegistro.Name = "btnDeletarRegistro";
            this.btnDeletarRegistro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeletarRegistro_ItemClick);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Caption = "Salvar (F5)";
            this.btnSalvar.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnSalvar.Enabled = false;
            this.btnSalvar.Id = 4;
            this.btnSalvar.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.cog_32px;
            this.btnSalvar.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalvar_ItemClick);
            // 
            // btnRecarregar
            // 
            this.btnRecarregar.Caption = "Recarregar (F6)";
            this.btnRecarregar.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnRecarregar.Id = 3;
            this.btnRecarregar.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.cog_32px;
            this.btnRecarregar.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F6);
            this.btnRecarregar.Name = "btnRecarregar";
            this.btnRecarregar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRecarregar_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.bmComandos;
            this.barDockControlTop.Size = new System.Drawing.Size(1211, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 753);
            this.barDockControlBottom.Manager = this.bmComandos;
            this.barDockControlBottom.Size = new System.Drawing.Size(1211, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Manager = this.bmComandos;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 706);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1211, 47);
            this.barDockControlRight.Manager = this.bmComandos;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 706);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl6.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelControl6.Location = new System.Drawing.Point(3, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(83, 13);
            this.labelControl6.TabIndex = 21;
            this.labelControl6.Text = "Cód. Meta Venda";
            // 
            // txtAno
            // 
            this.txtAno.EnterMoveNextControl = true;
            this.txtAno.Location = new System.Drawing.Point(674, 22);
            this.txtAno.MenuManager = this.bmComandos;
            this.txtAno.Name = "txtAno";
            this.txtAno.Properties.Mask.EditMask = "F0";
            this.txtAno.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAno.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAno.Size = new System.Drawing.Size(80, 20);
            this.txtAno.TabIndex = 6;
            // 
            // txtMes
            // 
            this.txtMes.EnterMoveNextControl = true;
            this.txtMes.Location = new System.Drawing.Point(598, 22);
            this.txtMes.MenuManager = this.bmComandos;
            this.txtMes.Name = "txtMes";
            this.txtMes.Properties.Mask.EditMask = "F0";
            this.txtMes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMes.Size = new System.Drawing.Size(70, 20);
            this.txtMes.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl4.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelControl4.Location = new System.Drawing.Point(674, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(19, 13);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Text = "Ano";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelControl3.Location = new System.Drawing.Point(598, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(19, 13);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "Mês";
            // 
            // btnRecarregarMeta
            // 
            this.btnRecarregarMeta.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.managequeries;
            this.btnRecarregarMeta.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnRecarregarMeta.Location = new System.Drawing.Point(1003, 20);
            this.btnRecarregarMeta.Name = "btnRecarregarMeta";
            this.btnRecarregarMeta.Size = new System.Drawing.Size(94, 23);
            this.btnRecarregarMeta.TabIndex = 10;
            this.btnRecarregarMeta.Text = "Recarregar";
            this.btnRecarregarMeta.Click += new System.EventHandler(this.btnRecarregarMeta_Click);
            // 
            // btnSalvarMeta
            // 
            this.btnSalvarMeta.Enabled = false;
            this.btnSalvarMeta.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.save;
            this.btnSalvarMeta.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSalvarMeta.Location = new System.Drawing.Point(1103, 20);
            this.btnSalvarMeta.Name = "btnSalvarMeta";
            this.btnSalvarMeta.Size = new System.Drawing.Size(75, 23);
            this.btnSalvarMeta.TabIndex = 11;
            this.btnSalvarMeta.Text = "Salvar";
            this.btnSalvarMeta.Click += new System.EventHandler(this.btnSalvarMeta_Click);
            // 
            // btnEditarMetar
            // 
            this.btnEditarMetar.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.actions_edit;
            this.btnEditarMetar.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnEditarMetar.Location = new System.Drawing.Point(841, 20);
            this.btnEditarMetar.Name = "btnEditarMetar";
            this.btnEditarMetar.Size = new System.Drawing.Size(75, 23);
            this.btnEditarMetar.TabIndex = 8;
            this.btnEditarMetar.Text = "Editar";
            this.btnEditarMetar.Click += new System.EventHandler(this.btnEditarMetar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelControl2.Location = new System.Drawing.Point(460, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Comissão";
            // 
            // btnRemoverMeta
            // 
            this.btnRemoverMeta.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.del;
            this.btnRemoverMeta.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnRemoverMeta.Location = new System.Drawing.Point(922, 20);
            this.btnRemoverMeta.Name = "btnRemoverMeta";
            this.btnRemoverMeta.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverMeta.TabIndex = 9;
            this.btnRemoverMeta.Text = "Remover";
            this.btnRemoverMeta.Click += new System.EventHandler(this.btnRemoverMeta_Click);
            // 
            // btnAddMeta
            // 
            this.btnAddMeta.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.actions_add;
            this.btnAddMeta.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAddMeta.Location = new System.Drawing.Point(760, 20);
            this.btnAddMeta.Name = "btnAddMeta";
            this.btnAddMeta.Size = new System.Drawing.Size(75, 23);
            this.btnAddMeta.TabIndex = 7;
            this.btnAddMeta.Text = "Adicionar";
            this.btnAddMeta.Click += new System.EventHandler(this.btnAddMeta_Click);
            // 
            // dgcMeta
            // 
            this.dgcMeta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcMeta.Location = new System.Drawing.Point(3, 49);
            this.dgcMeta.MainView = this.dgvMeta;
            this.dgcMeta.MenuManager = this.bmComandos;
            this.dgcMeta.Name = "dgcMeta";
            this.dgcMeta.Size = new System.Drawing.Size(1199, 591);
            this.dgcMeta.TabIndex = 12;
            this.dgcMeta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMeta});
            // 
            // dgvMeta
            // 
            this.dgvMeta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodMetaVenda,
            this.colCodGrupoMeta,
            this.colTipo,
            this.colMetaG1,
            this.colMetaG2,
            this.colValorComissao,
            this.colMes,
            this.colAno});
            this.dgvMeta.GridControl = this.dgcMeta;
            this.dgvMeta.Name = "dgvMeta";
            this.dgvMeta.OptionsBehavior.Editable = false;
            this.dgvMeta.OptionsView.ShowGroupPanel = false;
            this.dgvMeta.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgvMeta_FocusedRowChanged);
            this.dgvMeta.Click += new System.EventHandler(this.dgvMeta_Click);
            // 
            // colCodMetaVenda
            // 
            this.colCodMetaVenda.Caption = "CodMetaVenda";
            this.colCodMetaVenda.FieldName = "CodMetaVenda";
            this.colCodMetaVenda.Name = "colCodMetaVenda";
            this.colCodMetaVenda.OptionsColumn.AllowEdit = false;
            this.colCodMetaVenda.OptionsColumn.ReadOnly = true;
            this.colCodMetaVenda.Visible = true;
            this.colCodMetaVenda.VisibleIndex = 0;
            // 
            // colCodGrupoMeta
            // 
            this.colCodGrupoMeta.Caption = "Código";
            this.colCodGrupoMeta.FieldName = "CodGrupoMeta";
            this.colCodGrupoMeta.Name = "colCodGrupoMeta";
            this.colCodGrupoMeta.Visible = true;
            this.colCodGrupoMeta.VisibleIndex = 1;
            this.colCodGrupoMeta.Width = 231;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 2;
            this.colTipo.Width = 231;
            // 
            // colMetaG1
            // 
            this.colMetaG1.Caption = "Meta G1";
            this.colMetaG1.DisplayFormat.FormatString = "C2";
            this.colMetaG1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMetaG1.FieldName = "MetaG1";
            this.colMetaG1.Name = "colMetaG1";
            this.colMetaG1.Visible = true;
            this.colMetaG1.VisibleIndex = 3;
            this.colMetaG1.Width = 231;
            // 
            // colMetaG2
            // 
            this.colMetaG2.Caption = "Meta G2";
            this.colMetaG2.DisplayFormat.FormatString = "C2";
            this.colMetaG2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMetaG2.FieldName = "MetaG2";
            this.colMetaG2.Name = "colMetaG2";
            this.colMetaG2.Visible = true;
            this.colMetaG2.VisibleIndex = 4;
            this.colMetaG2.Width = 313;
            // 
            // colValorComissao
            // 
            this.colValorComissao.Caption = "Comissão";
            this.colValorComissao.DisplayFormat.FormatString = "N2";
            this.colValorComissao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorComissao.FieldName = "ValorComissao";
            this.colValorComissao.Name = "colValorComissao";
            this.colValorComissao.Visible = true;
            this.colValorComissao.VisibleIndex = 5;
            this.colValorComissao.Width = 151;
            // 
            // colMes
            // 
            this.colMes.Caption = "Mês";
            this.colMes.FieldName = "Mes";
            this.colMes.Name = "colMes";
            this.colMes.OptionsColumn.AllowEdit = false;
            this.colMes.Visible = true;
            this.colMes.VisibleIndex = 6;
            // 
            // colAno
            // 
            this.colAno.Caption = "Ano";
            this.colAno.FieldName = "Ano";
            this.colAno.Name = "colAno";
            this.colAno.OptionsColumn.AllowEdit = false;
            this.colAno.Visible = true;
            this.colAno.VisibleIndex = 7;
            // 
            // txtMetaG1
            // 
            this.txtMetaG1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMetaG1.Enabled = false;
            this.txtMetaG1.EnterMoveNextControl = true;
            this.txtMetaG1.Location = new System.Drawing.Point(184, 22);
            this.txtMetaG1.Name = "txtMetaG1";
            this.txtMetaG1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMetaG1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMetaG1.Properties.Appearance.Options.UseBackColor = true;
            this.txtMetaG1.Properties.Appearance.Options.UseForeColor = true;
            this.txtMetaG1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMetaG1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMetaG1.Properties.DisplayFormat.FormatString = "C2";
            this.txtMetaG1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMetaG1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtMetaG1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtMetaG1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMetaG1.Properties.MaxLength = 30;
            this.txtMetaG1.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.txtMetaG1.Size = new System.Drawing.Size(132, 20);
            this.txtMetaG1.TabIndex = 2;
            // 
            // txtMetaG2
            // 
            this.txtMetaG2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMetaG2.Enabled = false;
            this.txtMetaG2.EnterMoveNextControl = true;
            this.txtMetaG2.Location = new System.Drawing.Point(322, 22);
            this.txtMetaG2.Name = "txtMetaG2";
            this.txtMetaG2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMetaG2.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMetaG2.Properties.Appearance.Options.UseBackColor = true;
            this.txtMetaG2.Properties.Appearance.Options.UseForeColor = true;
            this.txtMetaG2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMetaG2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMetaG2.Properties.DisplayFormat.FormatString = "C2";
            this.txtMetaG2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMetaG2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtMetaG2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtMetaG2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMetaG2.Properties.MaxLength = 30;
            this.txtMetaG2.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.txtMetaG2.Size = new System.Drawing.Size(132, 20);
            this.txtMetaG2.TabIndex = 3;
            // 
            // txtComissao
            // 
            this.txtComissao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtComissao.Enabled = false;
            this.txtComissao.EnterMoveNextControl = true;
            this.txtComissao.Location = new System.Drawing.Point(460, 22);
            this.txtComissao.Name = "txtComissao";
            this.txtComissao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtComissao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtComissao.Properties.Appearance.Options.UseBackColor = true;
            this.txtComissao.Properties.Appearance.Options.UseForeColor = true;
            this.txtComissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtComissao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComissao.Properties.DisplayFormat.FormatString = "N2";
            this.txtComissao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtComissao.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtComissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtComissao.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtComissao.Properties.MaxLength = 30;
            this.txtComissao.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.txtComissao.Size = new System.Drawing.Size(132, 20);
            this.txtComissao.TabIndex = 4;
            // 
            // cbbGrupoMetas
            // 
            this.cbbGrupoMetas.Location = new System.Drawing.Point(103, 22);
            this.cbbGrupoMetas.Name = "cbbGrupoMetas";
            this.cbbGrupoMetas.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cbbGrupoMetas.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbbGrupoMetas.Properties.Appearance.Options.UseBackColor = true;
            this.cbbGrupoMetas.Properties.Appearance.Options.UseForeColor = true;
            this.cbbGrupoMetas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbGrupoMetas.Properties.DropDownRows = 2;
            this.cbbGrupoMetas.Properties.NullText = "";
            this.cbbGrupoMetas.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cbbGrupoMetas.Properties.PopupSizeable = false;
            this.cbbGrupoMetas.Size = new System.Drawing.Size(75, 20);
            this.cbbGrupoMetas.TabIndex = 1;
            this.cbbGrupoMetas.EditValueChanged += new System.EventHandler(this.cbbGrupoMetas_EditValueChanged);
            // 
            // tpComissaoLucro
            // 
            this.tpComissaoLucro.AccessibleName = "tpComissaoLucro";
            this.tpComissaoLucro.Controls.Add(this.layoutControl1);
            this.tpComissaoLucro.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tpComissaoLucro.ImageOptions.SvgImage")));
            this.tpComissaoLucro.Name = "tpComissaoLucro";
            this.tpComissaoLucro.Size = new System.Drawing.Size(1205, 659);
            this.tpComissaoLucro.Text = "Comissão Lucro";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dgcComissaoLucro);
            this.layoutControl1.Controls.Add(this.btnRecarregarComissaoLucro);
            this.layoutControl1.Controls.Add(this.btnSalvarComissaoLucro);
            this.layoutControl1.Controls.Add(this.btnEditarComissaoLucro);
            this.layoutControl1.Controls.Add(this.btnLimparComissaoLucro);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.btnAplicarFiltro);
            this.layoutControl1.Controls.Add(this.txtPercentComissaoGeral);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1205, 659);
            this.layoutControl1.TabIndex = 18;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dgcComissaoLucro
            // 
            this.dgcComissaoLucro.DataSource = this.comissaoLucroBindingSource;
            this.dgcComissaoLucro.Location = new System.Drawing.Point(12, 71);
            this.dgcComissaoLucro.MainView = this.dgvComissaoLucro;
            this.dgcComissaoLucro.MenuManager = this.bmComandos;
            this.dgcComissaoLucro.Name = "dgcComissaoLucro";
            this.dgcComissaoLucro.Size = new System.Drawing.Size(1181, 512);
            this.dgcComissaoLucro.TabIndex = 17;
            this.dgcComissaoLucro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvComissaoLucro});
            // 
            // comissaoLucroBindingSource
            // 
            this.comissaoLucroBindingSource.DataSource = typeof(EvveTia.Classes.Gestao.ComissaoLucro);
            // 
            // dgvComissaoLucro
            // 
            this.dgvComissaoLucro.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.colPercentComissao});
            this.dgvComissaoLucro.GridControl = this.dgcComissaoLucro;
            this.dgvComissaoLucro.Name = "dgvComissaoLucro";
            this.dgvComissaoLucro.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.dgvComissaoLucro.OptionsView.ShowGroupPanel = false;
            this.dgvComissaoLucro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvComissaoLucro_KeyDown);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.Caption = "Cód Precificação";
            this.gridColumn1.FieldName = "CodPrecificacao";
            this.gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 181;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descrição Precificação";
            this.gridColumn2.FieldName = "Precificacao";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 492;
            // 
            // colPercentComissao
            // 
            this.colPercentComissao.AppearanceCell.Options.UseTextOptions = true;
            this.colPercentComissao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPercentComissao.AppearanceHeader.Options.UseTextOptions = true;
            this.colPercentComissao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPercentComissao.Caption = "Percentual Comissão (%)";
            this.colPercentComissao.DisplayFormat.FormatString = "N2";
            this.colPercentComissao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPercentComissao.FieldName = "PercentComissao";
            this.colPercentComissao.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPercentComissao.Name = "colPercentComissao";
            this.colPercentComissao.OptionsColumn.AllowMove = false;
            this.colPercentComissao.Visible = true;
            this.colPercentComissao.VisibleIndex = 2;
            this.colPercentComissao.Width = 466;
            // 
            // btnRecarregarComissaoLucro
            // 
            this.btnRecarregarComissaoLucro.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.managequeries;
            this.btnRecarregarComissaoLucro.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnRecarregarComissaoLucro.Location = new System.Drawing.Point(376, 29);
            this.btnRecarregarComissaoLucro.Name = "btnRecarregarComissaoLucro";
            this.btnRecarregarComissaoLucro.Size = new System.Drawing.Size(143, 38);
            this.btnRecarregarComissaoLucro.StyleController = this.layoutControl1;
            this.btnRecarregarComissaoLucro.TabIndex = 18;
            this.btnRecarregarComissaoLucro.Text = "Recarregar";
            this.btnRecarregarComissaoLucro.Click += new System.EventHandler(this.btnRecarregarComissaoLucro_Click);
            // 
            // btnSalvarComissaoLucro
            // 
            this.btnSalvarComissaoLucro.Enabled = false;
            this.btnSalvarComissaoLucro.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.save;
            this.btnSalvarComissaoLucro.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSalvarComissaoLucro.Location = new System.Drawing.Point(219, 29);
            this.btnSalvarComissaoLucro.Name = "btnSalvarComissaoLucro";
            this.btnSalvarComissaoLucro.Size = new System.Drawing.Size(153, 38);
            this.btnSalvarComissaoLucro.StyleController = this.layoutControl1;
            this.btnSalvarComissaoLucro.TabIndex = 19;
            this.btnSalvarComissaoLucro.Text = "Salvar";
            this.btnSalvarComissaoLucro.Click += new System.EventHandler(this.btnSalvarComissaoLucro_Click);
            // 
            // btnEditarComissaoLucro
            // 
            this.btnEditarComissaoLucro.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.actions_edit;
            this.btnEditarComissaoLucro.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnEditarComissaoLucro.Location = new System.Drawing.Point(12, 29);
            this.btnEditarComissaoLucro.Name = "btnEditarComissaoLucro";
            this.btnEditarComissaoLucro.Size = new System.Drawing.Size(203, 38);
            this.btnEditarComissaoLucro.StyleController = this.layoutControl1;
            this.btnEditarComissaoLucro.TabIndex = 17;
            this.btnEditarComissaoLucro.Text = "Editar";
            this.btnEditarComissaoLucro.Click += new System.EventHandler(this.btnEditarComissaoLucro_Click);
            // 
            // btnLimparComissaoLucro
            // 
            this.btnLimparComissaoLucro.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLimparComissaoLucro.ImageOptions.SvgImage")));
            this.btnLimparComissaoLucro.Location = new System.Drawing.Point(950, 29);
            this.btnLimparComissaoLucro.Name = "btnLimparComissaoLucro";
            this.btnLimparComissaoLucro.Size = new System.Drawing.Size(165, 38);
            this.btnLimparComissaoLucro.StyleController = this.layoutControl1;
            this.btnLimparComissaoLucro.TabIndex = 20;
            this.btnLimparComissaoLucro.Text = "Restaurar Padrões";
            this.btnLimparComissaoLucro.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.Location = new System.Drawing.Point(1119, 29);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(74, 38);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 21;
            this.simpleButton1.Text = "Ajuda";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // btnAplicarFiltro
            // 
            this.btnAplicarFiltro.ImageOptions.SvgImage = global::Soldaren.Properties.Resources.task;
            this.btnAplicarFiltro.Location = new System.Drawing.Point(820, 609);
            this.btnAplicarFiltro.Name = "btnAplicarFiltro";
            this.btnAplicarFiltro.Size = new System.Drawing.Size(373, 38);
            this.btnAplicarFiltro.StyleController = this.layoutControl1;
            this.btnAplicarFiltro.TabIndex = 23;
            this.btnAplicarFiltro.Text = "Aplicar";
            this.btnAplicarFiltro.ToolTip = "Ao inserir um valor no percentual de comissão e clicar em aplicar. \r\n\r\nO sistema irá aplicar esse valor para todas as precificações.";
            this.btnAplicarFiltro.Click += new System.EventHandler(this.btnAplicarFiltro_Click);
            // 
            // txtPercentComissaoGeral
            // 
            this.txtPercentComissaoGeral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercentComissaoGeral.EnterMoveNextControl = true;
            this.txtPercentComissaoGeral.Location = new System.Drawing.Point(114, 609);
            this.txtPercentComissaoGeral.MenuManager = this.bmComandos;
            this.txtPercentComissaoGeral.Name = "txtPercentComissaoGeral";
            this.txtPercentComissaoGeral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPercentComissaoGeral.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtPercentComissaoGeral.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtPercentComissaoGeral.Size = new System.Drawing.Size(69, 20);
            this.txtPercentComissaoGeral.StyleController = this.layoutControl1;
            this.txtPercentComissaoGeral.TabIndex = 22;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.layoutControlItem6,
            this.txtNomeVendedorLucro,
            this.emptySpaceItem5,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.emptySpaceItem6});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1205, 659);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnRecarregarComissaoLucro;
            this.layoutControlItem1.Location = new System.Drawing.Point(364, 17);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(86, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(147, 42);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnEditarComissaoLucro;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(207, 42);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnSalvarComissaoLucro;
            this.layoutControlItem2.Location = new System.Drawing.Point(207, 17);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(62, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(157, 42);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dgcComissaoLucro;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 59);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1185, 516);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnLimparComissaoLucro;
            this.layoutControlItem5.Location = new System.Drawing.Point(938, 17);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(169, 42);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(511, 17);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(427, 42);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.simpleButton1;
            this.layoutControlItem6.Location = new System.Drawing.Point(1107, 17);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(78, 42);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // txtNomeVendedorLucro
            // 
            this.txtNomeVendedorLucro.AllowHotTrack = false;
            this.txtNomeVendedorLucro.Location = new System.Drawing.Point(0, 0);
            this.txtNomeVendedorLucro.Name = "txtNomeVendedorLucro";
            this.txtNomeVendedorLucro.Size = new System.Drawing.Size(1185, 17);
            this.txtNomeVendedorLucro.Text = "VENDEDOR";
            this.txtNomeVendedorLucro.TextSize = new System.Drawing.Size(99, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 575);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(1185, 22);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtPercentComissaoGeral;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 597);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(175, 42);
            this.layoutControlItem13.Text = "Percentual Comissão";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnAplicarFiltro;
            this.layoutControlItem14.Location = new System.Drawing.Point(808, 597);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(377, 42);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(175, 597);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(633, 42);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // chkPermiteComissao
            // 
            this.chkPermiteComissao.Location = new System.Drawing.Point(929, 115);
            this.chkPermiteComissao.MenuManager = this.bmComandos;
            this.chkPermiteComissao.Name = "chkPermiteComissao";
            this.chkPermiteComissao.Properties.Caption = "Permite Consultar Comissão Balcão";
            this.chkPermiteComissao.Size = new System.Drawing.Size(207, 19);
            this.chkPermiteComissao.TabIndex = 22;
            // 
            // frmVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1211, 753);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVendedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro Vendedor";
            this.Load += new System.EventHandler(this.frmVendedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGrupoMeta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGrupoVenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tpDadosVendedor.ResumeLayout(false);
            this.tpDadosVendedor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGrupoComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolgas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCoordenador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.tpMetaVenda.ResumeLayout(false);
            this.tpMetaVenda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodMetaVenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmComandos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaG1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaG2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGrupoMetas.Properties)).EndInit();
            this.tpComissaoLucro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcComissaoLucro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comissaoLucroBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComissaoLucro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentComissaoGeral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeVendedorLucro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteComissao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.ButtonEdit txtCodVendedor;
        public DevExpress.XtraEditors.TextEdit txtNomeVendedor;
        public DevExpress.XtraEditors.LabelControl SkinLabel39;
        public DevExpress.XtraEditors.LabelControl lblCodigo;
        private DevExpress.XtraEditors.LookUpEdit cbbEmpresa;
        private DevExpress.XtraEditors.LabelControl lblEmpresaOrigem;
        public DevExpress.XtraEditors.TextEdit txtCpf;
        public DevExpress.XtraEditors.LabelControl label2;
        public DevExpress.XtraEditors.TextEdit txtSenha;
        public DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LookUpEdit cbbGrupoVenda;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        public DevExpress.XtraEditors.LabelControl label5;
        public DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LookUpEdit cbbGrupoMeta;
        private DevExpress.XtraEditors.LabelControl label6;
        public DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LookUpEdit cbbStatus;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tpDadosVendedor;
        private DevExpress.XtraTab.XtraTabPage tpMetaVenda;
        private DevExpress.XtraEditors.LookUpEdit cbbCoordenador;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl dgc;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private DevExpress.XtraGrid.Columns.GridColumn colCodVendedor;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeVendedor;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colCpf;
        private DevExpress.XtraBars.BarManager bmComandos;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem btnNovoRegistro;
        private DevExpress.XtraBars.BarLargeButtonItem btnEditarRegistro;
        private DevExpress.XtraBars.BarLargeButtonItem btnDeletarRegistro;
        private DevExpress.XtraBars.BarLargeButtonItem btnRecarregar;
        private DevExpress.XtraBars.BarLargeButtonItem btnSalvar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl dgcMeta;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMeta;
        private DevExpress.XtraGrid.Columns.GridColumn colCodGrupoMeta;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaG1;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaG2;
        private DevExpress.XtraGrid.Columns.GridColumn colValorComissao;
        private DevExpress.XtraEditors.SimpleButton btnRemoverMeta;
        private DevExpress.XtraEditors.SimpleButton btnAddMeta;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnEditarMetar;
        private DevExpress.XtraEditors.SimpleButton btnSalvarMeta;
        private DevExpress.XtraEditors.SimpleButton btnRecarregarMeta;
        private DevExpress.XtraEditors.SpinEdit txtMetaG1;
        private DevExpress.XtraEditors.SpinEdit txtMetaG2;
        private DevExpress.XtraEditors.SpinEdit txtComissao;
        private DevExpress.XtraEditors.TextEdit txtAno;
        private DevExpress.XtraEditors.TextEdit txtMes;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colMes;
        private DevExpress.XtraGrid.Columns.GridColumn colAno;
        private DevExpress.XtraEditors.ButtonEdit txtFolgas;
        public DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit cbbGrupoMetas;
        private DevExpress.XtraEditors.TextEdit txtCodMetaVenda;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn colCodMetaVenda;
        private DevExpress.XtraTab.XtraTabPage tpComissaoLucro;
        private DevExpress.XtraGrid.GridControl dgcComissaoLucro;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvComissaoLucro;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentComissao;
        private System.Windows.Forms.BindingSource comissaoLucroBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnRecarregarComissaoLucro;
        private DevExpress.XtraEditors.SimpleButton btnSalvarComissaoLucro;
        private DevExpress.XtraEditors.SimpleButton btnEditarComissaoLucro;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnLimparComissaoLucro;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.SimpleLabelItem txtNomeVendedorLucro;
        private DevExpress.XtraEditors.SimpleButton btnAplicarFiltro;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.SpinEdit txtPercentComissaoGeral;
        private DevExpress.XtraEditors.LookUpEdit cbbGrupoComissao;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit chkPermiteComissao;
    }
}
