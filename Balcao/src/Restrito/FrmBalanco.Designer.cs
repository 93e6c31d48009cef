namespace Balcao.Restrito
{
    partial class FrmBalanco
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
            Janus.Windows.GridEX.GridEXLayout dgBalanco_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgBalanco_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBalanco));
            Janus.Windows.Common.Layouts.JanusLayoutReference dgBalanco_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.pnNovo = new System.Windows.Forms.Panel();
            this.txtDescricaoFiltro2 = new System.Windows.Forms.TextBox();
            this.chkAnd = new System.Windows.Forms.CheckBox();
            this.txtValorCampoAlterar = new System.Windows.Forms.TextBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPesq = new DevComponents.DotNetBar.ButtonX();
            this.cmbCampoAlterar = new DevExpress.XtraEditors.LookUpEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmdGerar = new System.Windows.Forms.Button();
            this.cmdcancelar = new System.Windows.Forms.Button();
            this.barMenu = new DevComponents.DotNetBar.Bar();
            this.lblAtualizando = new DevComponents.DotNetBar.LabelX();
            this.circularProgressAtualizando = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.btnNovoLanc = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultarLanc = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravarLanc = new DevComponents.DotNetBar.ButtonItem();
            this.btnExcluirNota = new DevComponents.DotNetBar.ButtonItem();
            this.BtnExportar = new DevComponents.DotNetBar.ButtonItem();
            this.btnEtiqueta = new DevComponents.DotNetBar.ButtonItem();
            this.btnArqBema = new DevComponents.DotNetBar.ButtonItem();
            this.btnArqOutros = new DevComponents.DotNetBar.ButtonItem();
            this.btnImprimir = new DevComponents.DotNetBar.ButtonItem();
            this.Todos1 = new DevComponents.DotNetBar.ButtonItem();
            this.Faltas = new DevComponents.DotNetBar.ButtonItem();
            this.Excessos = new DevComponents.DotNetBar.ButtonItem();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.DtBal = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgBalanco = new Janus.Windows.GridEX.GridEX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.chkDigitacao = new System.Windows.Forms.CheckBox();
            this.chkExibirMov = new System.Windows.Forms.CheckBox();
            this.txtCodigoBarra = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblQuantAtu = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnAtualizar = new DevComponents.DotNetBar.ButtonX();
            this.btnHistProd = new DevComponents.DotNetBar.ButtonX();
            this.pnNovo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCampoAlterar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
            this.barMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBalanco)).BeginInit();
            this.panel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoBarra.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnNovo
            // 
            this.pnNovo.Controls.Add(this.txtDescricaoFiltro2);
            this.pnNovo.Controls.Add(this.chkAnd);
            this.pnNovo.Controls.Add(this.txtValorCampoAlterar);
            this.pnNovo.Controls.Add(this.txtNome);
            this.pnNovo.Controls.Add(this.label1);
            this.pnNovo.Controls.Add(this.btnPesq);
            this.pnNovo.Controls.Add(this.cmbCampoAlterar);
            this.pnNovo.Controls.Add(this.label11);
            this.pnNovo.Controls.Add(this.label12);
            this.pnNovo.Controls.Add(this.cmdGerar);
            this.pnNovo.Controls.Add(this.cmdcancelar);
            this.pnNovo.Location = new System.Drawing.Point(132, 175);
            this.pnNovo.Name = "pnNovo";
            this.pnNovo.Size = new System.Drawing.Size(477, 92);
            this.pnNovo.TabIndex = 35;
            this.pnNovo.Visible = false;
            // 
            // txtDescricaoFiltro2
            // 
            this.txtDescricaoFiltro2.Location = new System.Drawing.Point(112, 62);
            this.txtDescricaoFiltro2.Name = "txtDescricaoFiltro2";
            this.txtDescricaoFiltro2.Size = new System.Drawing.Size(216, 20);
            this.txtDescricaoFiltro2.TabIndex = 10036;
            // 
            // chkAnd
            // 
            this.chkAnd.AutoSize = true;
            this.chkAnd.Location = new System.Drawing.Point(4, 64);
            this.chkAnd.Name = "chkAnd";
            this.chkAnd.Size = new System.Drawing.Size(102, 17);
            this.chkAnd.TabIndex = 10035;
            this.chkAnd.Text = "Filtrar Descricao";
            this.chkAnd.UseVisualStyleBackColor = true;
            // 
            // txtValorCampoAlterar
            // 
            this.txtValorCampoAlterar.Location = new System.Drawing.Point(273, 3);
            this.txtValorCampoAlterar.Name = "txtValorCampoAlterar";
            this.txtValorCampoAlterar.Size = new System.Drawing.Size(158, 20);
            this.txtValorCampoAlterar.TabIndex = 10034;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(79, 33);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(216, 20);
            this.txtNome.TabIndex = 10033;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 21);
            this.label1.TabIndex = 10032;
            this.label1.Text = "Nome";
            // 
            // btnPesq
            // 
            this.btnPesq.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPesq.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPesq.Image = global::Balcao.Properties.Resources._24X24Busca;
            this.btnPesq.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnPesq.Location = new System.Drawing.Point(437, 2);
            this.btnPesq.Name = "btnPesq";
            this.btnPesq.Size = new System.Drawing.Size(23, 21);
            this.btnPesq.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPesq.TabIndex = 10031;
            this.btnPesq.Click += new System.EventHandler(this.btnPesq_Click);
            // 
            // cmbCampoAlterar
            // 
            this.cmbCampoAlterar.Location = new System.Drawing.Point(79, 3);
            this.cmbCampoAlterar.Name = "cmbCampoAlterar";
            this.cmbCampoAlterar.Properties.AutoHeight = false;
            this.cmbCampoAlterar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCampoAlterar.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.cmbCampoAlterar.Properties.DropDownRows = 10;
            this.cmbCampoAlterar.Properties.NullText = "";
            this.cmbCampoAlterar.Properties.PopupSizeable = false;
            this.cmbCampoAlterar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbCampoAlterar.Size = new System.Drawing.Size(140, 20);
            this.cmbCampoAlterar.TabIndex = 10027;
            this.cmbCampoAlterar.EditValueChanged += new System.EventHandler(this.cmbCampoAlterar_EditValueChanged);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(7, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 17);
            this.label11.TabIndex = 10029;
            this.label11.Text = "Selecionar";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(226, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 21);
            this.label12.TabIndex = 10030;
            this.label12.Text = "Filtrar";
            // 
            // cmdGerar
            // 
            this.cmdGerar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGerar.Location = new System.Drawing.Point(301, 32);
            this.cmdGerar.Name = "cmdGerar";
            this.cmdGerar.Size = new System.Drawing.Size(72, 21);
            this.cmdGerar.TabIndex = 17;
            this.cmdGerar.Text = "Gerar";
            this.cmdGerar.UseVisualStyleBackColor = true;
            this.cmdGerar.Click += new System.EventHandler(this.cmdGerar_Click);
            // 
            // cmdcancelar
            // 
            this.cmdcancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdcancelar.Location = new System.Drawing.Point(379, 32);
            this.cmdcancelar.Name = "cmdcancelar";
            this.cmdcancelar.Size = new System.Drawing.Size(72, 21);
            this.cmdcancelar.TabIndex = 18;
            this.cmdcancelar.Text = "Cancelar";
            this.cmdcancelar.UseVisualStyleBackColor = true;
            this.cmdcancelar.Click += new System.EventHandler(this.cmdcancelar_Click);
            // 
            // barMenu
            // 
            this.barMenu.AccessibleDescription = "Navigation (bar3)";
            this.barMenu.AccessibleName = "Navigation";
            this.barMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barMenu.Controls.Add(this.lblAtualizando);
            this.barMenu.Controls.Add(this.circularProgressAtualizando);
            this.barMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.barMenu.DockLine = 1;
            this.barMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barMenu.IsMaximized = false;
            this.barMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNovoLanc,
            this.btnConsultarLanc,
            this.btnGravarLanc,
            this.btnExcluirNota,
            this.BtnExportar,
            this.btnEtiqueta,
            this.btnImprimir});
            this.barMenu.Location = new System.Drawing.Point(0, 0);
            this.barMenu.Name = "barMenu";
            this.barMenu.Size = new System.Drawing.Size(967, 57);
            this.barMenu.Stretch = true;
            this.barMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barMenu.TabIndex = 41;
            this.barMenu.TabStop = false;
            this.barMenu.Text = "Navigation";
            // 
            // lblAtualizando
            // 
            this.lblAtualizando.BackColor = System.Drawing.Color.Transparent;
            this.lblAtualizando.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAtualizando.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizando.Location = new System.Drawing.Point(745, 12);
            this.lblAtualizando.Name = "lblAtualizando";
            this.lblAtualizando.Size = new System.Drawing.Size(101, 32);
            this.lblAtualizando.TabIndex = 3;
            this.lblAtualizando.Text = "Atualizando...";
            this.lblAtualizando.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblAtualizando.Visible = false;
            // 
            // circularProgressAtualizando
            // 
            this.circularProgressAtualizando.BackColor = System.Drawing.Color.Transparent;
            this.circularProgressAtualizando.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgressAtualizando.Location = new System.Drawing.Point(881, 3);
            this.circularProgressAtualizando.Name = "circularProgressAtualizando";
            this.circularProgressAtualizando.Size = new System.Drawing.Size(43, 48);
            this.circularProgressAtualizando.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgressAtualizando.TabIndex = 2;
            this.circularProgressAtualizando.Visible = false;
            // 
            // btnNovoLanc
            // 
            this.btnNovoLanc.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovoLanc.GlobalName = "bBack";
            this.btnNovoLanc.Image = global::Balcao.Properties.Resources.add48x48;
            this.btnNovoLanc.Name = "btnNovoLanc";
            this.btnNovoLanc.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F11);
            this.btnNovoLanc.Text = "Novo";
            this.btnNovoLanc.Click += new System.EventHandler(this.btnNovoLanc_Click);
            // 
            // btnConsultarLanc
            // 
            this.btnConsultarLanc.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultarLanc.GlobalName = "bStop";
            this.btnConsultarLanc.Image = global::Balcao.Properties.Resources.Pesquisa;
            this.btnConsultarLanc.Name = "btnConsultarLanc";
            this.btnConsultarLanc.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.btnConsultarLanc.Text = "Consultar";
            this.btnConsultarLanc.Click += new System.EventHandler(this.btnConsultarLanc_Click);
            // 
            // btnGravarLanc
            // 
            this.btnGravarLanc.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravarLanc.GlobalName = "bForward";
            this.btnGravarLanc.Image = global::Balcao.Properties.Resources.SaveVST;
            this.btnGravarLanc.Name = "btnGravarLanc";
            this.btnGravarLanc.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
            this.btnGravarLanc.Text = "Gravar";
            this.btnGravarLanc.Click += new System.EventHandler(this.btnGravarLanc_Click);
            // 
            // btnExcluirNota
            // 
            this.btnExcluirNota.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExcluirNota.Image = global::Balcao.Properties.Resources.Error;
            this.btnExcluirNota.Name = "btnExcluirNota";
            this.btnExcluirNota.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btnExcluirNota.Text = "&Excluir";
            this.btnExcluirNota.Click += new System.EventHandler(this.btnExcluirNota_Click);
            // 
            // BtnExportar
            // 
            this.BtnExportar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnExportar.Image = global::Balcao.Properties.Resources.cofiguracao32_32;
            this.BtnExportar.Name = "BtnExportar";
            this.BtnExportar.Text = "Exportar";
            this.BtnExportar.Click += new System.EventHandler(this.BtnExportar_Click);
            // 
            // btnEtiqueta
            // 
            this.btnEtiqueta.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEtiqueta.Image = global::Balcao.Properties.Resources.Gerar32_32;
            this.btnEtiqueta.Name = "btnEtiqueta";
            this.btnEtiqueta.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnArqBema,
            this.btnArqOutros});
            this.btnEtiqueta.Text = "Importar Arq";
            this.btnEtiqueta.Click += new System.EventHandler(this.btnEtiqueta_Click);
            // 
            // btnArqBema
            // 
            this.btnArqBema.Name = "btnArqBema";
            this.btnArqBema.Text = "Bematech(CodBarra)";
            this.btnArqBema.Click += new System.EventHandler(this.btnArqBema_Click);
            // 
            // btnArqOutros
            // 
            this.btnArqOutros.Name = "btnArqOutros";
            this.btnArqOutros.Text = "Outros(CodInterno)";
            this.btnArqOutros.Click += new System.EventHandler(this.btnArqOutros_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.BeginGroup = true;
            this.btnImprimir.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnImprimir.Image = global::Balcao.Properties.Resources.Imprimir;
            this.btnImprimir.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.Todos1,
            this.Faltas,
            this.Excessos});
            this.btnImprimir.Text = "Imprimir";
            // 
            // Todos1
            // 
            this.Todos1.Name = "Todos1";
            this.Todos1.Text = "Todos";
            this.Todos1.Click += new System.EventHandler(this.Todos1_Click);
            // 
            // Faltas
            // 
            this.Faltas.Name = "Faltas";
            this.Faltas.Text = "Faltas";
            this.Faltas.Click += new System.EventHandler(this.Faltas_Click);
            // 
            // Excessos
            // 
            this.Excessos.Name = "Excessos";
            this.Excessos.Text = "Excessos";
            this.Excessos.Click += new System.EventHandler(this.Excessos_Click);
            // 
            // txtDescricao
            // 
            this.txtDescricao.Enabled = false;
            this.txtDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.Location = new System.Drawing.Point(226, 73);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(364, 23);
            this.txtDescricao.TabIndex = 43;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(12, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 42;
            this.label8.Text = "Data";
            // 
            // DtBal
            // 
            this.DtBal.Enabled = false;
            this.DtBal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtBal.Location = new System.Drawing.Point(52, 76);
            this.DtBal.Name = "DtBal";
            this.DtBal.Size = new System.Drawing.Size(114, 20);
            this.DtBal.TabIndex = 44;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(185, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 45;
            this.label2.Text = "Nome";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnNovo);
            this.panel1.Controls.Add(this.dgBalanco);
            this.panel1.Location = new System.Drawing.Point(3, 136);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(796, 437);
            this.panel1.TabIndex = 46;
            // 
            // dgBalanco
            // 
            this.dgBalanco.AlternatingColors = true;
            this.dgBalanco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgBalanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBalanco.DynamicFiltering = true;
            this.dgBalanco.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgBalanco.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgBalanco.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgBalanco.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgBalanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgBalanco.GridLines = Janus.Windows.GridEX.GridLines.Default;
            this.dgBalanco.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgBalanco.GroupByBoxVisible = false;
            this.dgBalanco.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.dgBalanco.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            this.dgBalanco.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dgBalanco_Layout_0.Description = "tes";
            dgBalanco_Layout_0.IsCurrentLayout = true;
            dgBalanco_Layout_0.Key = "Grid1";
            dgBalanco_Layout_0_Reference_0.Instance = resources.GetObject("dgBalanco_Layout_0_Reference_0.Instance");
            dgBalanco_Layout_0_Reference_1.Instance = resources.GetObject("dgBalanco_Layout_0_Reference_1.Instance");
            dgBalanco_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgBalanco_Layout_0_Reference_0,
            dgBalanco_Layout_0_Reference_1});
            dgBalanco_Layout_0.LayoutString = resources.GetString("dgBalanco_Layout_0.LayoutString");
            this.dgBalanco.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgBalanco_Layout_0});
            this.dgBalanco.Location = new System.Drawing.Point(0, 0);
            this.dgBalanco.Name = "dgBalanco";
            this.dgBalanco.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgBalanco.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgBalanco.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgBalanco.SelectedFormatStyle.BackgroundImage")));
            this.dgBalanco.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgBalanco.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgBalanco.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgBalanco.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgBalanco.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgBalanco.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgBalanco.Size = new System.Drawing.Size(796, 437);
            this.dgBalanco.TabIndex = 315;
            this.dgBalanco.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgBalanco.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgBalanco.UseGroupRowSelector = true;
            this.dgBalanco.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dgBalanco.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dgBalanco_CellUpdated);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelEx2);
            this.panel2.Location = new System.Drawing.Point(0, 102);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(799, 34);
            this.panel2.TabIndex = 47;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.chkDigitacao);
            this.panelEx2.Controls.Add(this.chkExibirMov);
            this.panelEx2.Controls.Add(this.txtCodigoBarra);
            this.panelEx2.Controls.Add(this.label19);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(799, 29);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 335;
            // 
            // chkDigitacao
            // 
            this.chkDigitacao.AutoSize = true;
            this.chkDigitacao.Location = new System.Drawing.Point(486, 6);
            this.chkDigitacao.Name = "chkDigitacao";
            this.chkDigitacao.Size = new System.Drawing.Size(128, 17);
            this.chkDigitacao.TabIndex = 334;
            this.chkDigitacao.Text = "Ativar Mod. Digitação";
            this.chkDigitacao.UseVisualStyleBackColor = true;
            this.chkDigitacao.CheckedChanged += new System.EventHandler(this.chkDigitacao_CheckedChanged);
            // 
            // chkExibirMov
            // 
            this.chkExibirMov.AutoSize = true;
            this.chkExibirMov.Location = new System.Drawing.Point(641, 6);
            this.chkExibirMov.Name = "chkExibirMov";
            this.chkExibirMov.Size = new System.Drawing.Size(124, 17);
            this.chkExibirMov.TabIndex = 333;
            this.chkExibirMov.Text = "Exibir Movimentação";
            this.chkExibirMov.UseVisualStyleBackColor = true;
            // 
            // txtCodigoBarra
            // 
            this.txtCodigoBarra.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCodigoBarra.EnterMoveNextControl = true;
            this.txtCodigoBarra.Location = new System.Drawing.Point(63, 4);
            this.txtCodigoBarra.Name = "txtCodigoBarra";
            this.txtCodigoBarra.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCodigoBarra.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodigoBarra.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodigoBarra.Properties.Appearance.Options.UseForeColor = true;
            this.txtCodigoBarra.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodigoBarra.Size = new System.Drawing.Size(163, 20);
            this.txtCodigoBarra.TabIndex = 331;
            this.txtCodigoBarra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigoBarra_KeyPress);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Cursor = System.Windows.Forms.Cursors.Default;
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(6, 6);
            this.label19.Name = "label19";
            this.label19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label19.Size = new System.Drawing.Size(64, 17);
            this.label19.TabIndex = 332;
            this.label19.Text = "Cód.Barra";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(156, 34);
            this.label3.TabIndex = 48;
            this.label3.Text = "Quant. Atual";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQuantAtu
            // 
            this.lblQuantAtu.AutoSize = true;
            this.lblQuantAtu.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantAtu.ForeColor = System.Drawing.Color.Red;
            this.lblQuantAtu.Location = new System.Drawing.Point(44, 42);
            this.lblQuantAtu.Name = "lblQuantAtu";
            this.lblQuantAtu.Size = new System.Drawing.Size(69, 73);
            this.lblQuantAtu.TabIndex = 49;
            this.lblQuantAtu.Text = "0";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.lblQuantAtu);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Location = new System.Drawing.Point(811, 71);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(155, 128);
            this.panel3.TabIndex = 50;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAtualizar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAtualizar.Image = global::Balcao.Properties.Resources.Atulizar;
            this.btnAtualizar.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnAtualizar.Location = new System.Drawing.Point(713, 71);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(86, 28);
            this.btnAtualizar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAtualizar.TabIndex = 51;
            this.btnAtualizar.Tag = "";
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.Tooltip = "Confirmar";
            this.btnAtualizar.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // btnHistProd
            // 
            this.btnHistProd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHistProd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHistProd.Image = global::Balcao.Properties.Resources.Demo_Enum_Properties_32x32;
            this.btnHistProd.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnHistProd.Location = new System.Drawing.Point(597, 71);
            this.btnHistProd.Name = "btnHistProd";
            this.btnHistProd.Size = new System.Drawing.Size(110, 28);
            this.btnHistProd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHistProd.TabIndex = 51;
            this.btnHistProd.Tag = "";
            this.btnHistProd.Text = "Hist.Prod";
            this.btnHistProd.Tooltip = "Confirmar";
            this.btnHistProd.Click += new System.EventHandler(this.btnHistProd_Click);
            // 
            // FrmBalanco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.ClientSize = new System.Drawing.Size(967, 591);
            this.Controls.Add(this.btnHistProd);
            this.Controls.Add(this.btnAtualizar);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DtBal);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.barMenu);
            this.DoubleBuffered = true;
            this.Name = "FrmBalanco";
            this.Text = "Balanço";
            this.Load += new System.EventHandler(this.FrmBalanco_Load);
            this.pnNovo.ResumeLayout(false);
            this.pnNovo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCampoAlterar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
            this.barMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBalanco)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoBarra.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnNovo;
        private System.Windows.Forms.Button cmdGerar;
        private System.Windows.Forms.Button cmdcancelar;
        private DevComponents.DotNetBar.Bar barMenu;
        private DevComponents.DotNetBar.LabelX lblAtualizando;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgressAtualizando;
        private DevComponents.DotNetBar.ButtonItem btnNovoLanc;
        private DevComponents.DotNetBar.ButtonItem btnConsultarLanc;
        private DevComponents.DotNetBar.ButtonItem btnGravarLanc;
        public DevComponents.DotNetBar.ButtonItem btnExcluirNota;
        private DevComponents.DotNetBar.ButtonItem btnEtiqueta;
        private DevComponents.DotNetBar.ButtonX btnPesq;
        private DevExpress.XtraEditors.LookUpEdit cmbCampoAlterar;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker DtBal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        public Janus.Windows.GridEX.GridEX dgBalanco;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        public DevExpress.XtraEditors.TextEdit txtCodigoBarra;
        public System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblQuantAtu;
        private System.Windows.Forms.TextBox txtValorCampoAlterar;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtDescricaoFiltro2;
        private System.Windows.Forms.CheckBox chkAnd;
        private DevComponents.DotNetBar.ButtonX btnAtualizar;
        private DevComponents.DotNetBar.ButtonX btnHistProd;
        private DevComponents.DotNetBar.ButtonItem btnImprimir;
        private DevComponents.DotNetBar.ButtonItem Todos1;
        private DevComponents.DotNetBar.ButtonItem Faltas;
        private DevComponents.DotNetBar.ButtonItem Excessos;
        private System.Windows.Forms.CheckBox chkExibirMov;
        private System.Windows.Forms.CheckBox chkDigitacao;
        private DevComponents.DotNetBar.ButtonItem BtnExportar;
        private DevComponents.DotNetBar.ButtonItem btnArqBema;
        private DevComponents.DotNetBar.ButtonItem btnArqOutros;
    }
}
