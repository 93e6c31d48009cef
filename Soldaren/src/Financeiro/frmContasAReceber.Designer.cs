namespace Soldaren.Financeiro
{
    partial class frmContasAReceber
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
            Janus.Windows.GridEX.GridEXLayout gridContasAReceber_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridContasAReceber_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContasAReceber));
            Janus.Windows.Common.Layouts.JanusLayoutReference gridContasAReceber_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tolNovo = new System.Windows.Forms.ToolStripButton();
            this.tolGravar = new System.Windows.Forms.ToolStripButton();
            this.tolExcluir = new System.Windows.Forms.ToolStripButton();
            this.tolConsultar = new System.Windows.Forms.ToolStripButton();
            this.tolImprimir = new System.Windows.Forms.ToolStripButton();
            this.tolReceber = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tolSair = new System.Windows.Forms.ToolStripButton();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.cmbDataRef = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbCCustoFil = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.txtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dtVencimento = new System.Windows.Forms.DateTimePicker();
            this.DtEmissao = new System.Windows.Forms.DateTimePicker();
            this.txtNumeroDoc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.txtDesconto = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtValTot = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTipoConta = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gridContasAReceber = new Janus.Windows.GridEX.GridEX();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCodBarra = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtParcela = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.funcoesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gravarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excluirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pesquisarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pagarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnConfEntr = new DevComponents.DotNetBar.ButtonX();
            this.btnGerarBol = new DevComponents.DotNetBar.ButtonItem();
            this.btnReimpBol = new DevComponents.DotNetBar.ButtonItem();
            this.btnAlterarBol = new DevComponents.DotNetBar.ButtonItem();
            this.btnGerarSel = new DevComponents.DotNetBar.ButtonItem();
            this.lblTexto = new DevComponents.DotNetBar.PanelEx();
            this.grpReceber = new ValdaRo.Controls.STD.SoldarenGroupBox(this.components);
            this.DataCompensacao = new DevExpress.XtraEditors.DateEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.txtTotalRec = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.btnCancela = new ValdaRo.Controls.STD.SoldarenButton(this.components);
            this.btnConfirma = new ValdaRo.Controls.STD.SoldarenButton(this.components);
            this.lblTotal = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.grpBoleto = new ValdaRo.Controls.STD.SoldarenGroupBox(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.soldarenPanel1 = new ValdaRo.Controls.STD.SoldarenPanel(this.components);
            this.cmbConta = new System.Windows.Forms.ComboBox();
            this.cmbBanco = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panelEx14 = new DevComponents.DotNetBar.PanelEx();
            this.btnCancBoleto = new ValdaRo.Controls.STD.SoldarenButton(this.components);
            this.btnConfBoleto = new ValdaRo.Controls.STD.SoldarenButton(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCodCliente = new Controles.TextFieldSql();
            this.toolStrip1.SuspendLayout();
            this.expandablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContasAReceber)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.grpReceber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataCompensacao.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataCompensacao.Properties)).BeginInit();
            this.grpBoleto.SuspendLayout();
            this.soldarenPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolNovo,
            this.tolGravar,
            this.tolExcluir,
            this.tolConsultar,
            this.tolImprimir,
            this.tolReceber,
            this.toolStripButton1,
            this.tolSair});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 68);
            this.toolStrip1.TabIndex = 27;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tolNovo
            // 
            this.tolNovo.Image = global::Soldaren.Properties.Resources.novo;
            this.tolNovo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolNovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolNovo.Name = "tolNovo";
            this.tolNovo.Size = new System.Drawing.Size(56, 65);
            this.tolNovo.Text = "(F1)Novo";
            this.tolNovo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolNovo.Click += new System.EventHandler(this.tolNovo_Click);
            // 
            // tolGravar
            // 
            this.tolGravar.Image = global::Soldaren.Properties.Resources.SaveVST;
            this.tolGravar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolGravar.Name = "tolGravar";
            this.tolGravar.Size = new System.Drawing.Size(64, 65);
            this.tolGravar.Text = "(F2)Gravar";
            this.tolGravar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolGravar.Click += new System.EventHandler(this.tolGravar_Click);
            // 
            // tolExcluir
            // 
            this.tolExcluir.Image = global::Soldaren.Properties.Resources.Error;
            this.tolExcluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolExcluir.Name = "tolExcluir";
            this.tolExcluir.Size = new System.Drawing.Size(68, 65);
            this.tolExcluir.Text = "(F10)Excluir";
            this.tolExcluir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolExcluir.Click += new System.EventHandler(this.tolExcluir_Click);
            // 
            // tolConsultar
            // 
            this.tolConsultar.Image = global::Soldaren.Properties.Resources.Pesquisa;
            this.tolConsultar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolConsultar.Name = "tolConsultar";
            this.tolConsultar.Size = new System.Drawing.Size(77, 65);
            this.tolConsultar.Text = "(F8)Consultar";
            this.tolConsultar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolConsultar.Click += new System.EventHandler(this.tolConsultar_Click);
            // 
            // tolImprimir
            // 
            this.tolImprimir.Image = global::Soldaren.Properties.Resources.Imprimir;
            this.tolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolImprimir.Name = "tolImprimir";
            this.tolImprimir.Size = new System.Drawing.Size(75, 65);
            this.tolImprimir.Text = "(F11)Imprimir";
            this.tolImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolImprimir.Click += new System.EventHandler(this.tolImprimir_Click);
            // 
            // tolReceber
            // 
            this.tolReceber.Image = global::Soldaren.Properties.Resources._6943_128x128;
            this.tolReceber.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolReceber.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolReceber.Name = "tolReceber";
            this.tolReceber.Size = new System.Drawing.Size(71, 65);
            this.tolReceber.Text = "(F7)Receber";
            this.tolReceber.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolReceber.Click += new System.EventHandler(this.tolReceber_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::Soldaren.Properties.Resources.PaineldeControle;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(64, 65);
            this.toolStripButton1.Text = "Conciliação";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tolSair
            // 
            this.tolSair.Image = global::Soldaren.Properties.Resources.Log_Off;
            this.tolSair.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolSair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolSair.Name = "tolSair";
            this.tolSair.Size = new System.Drawing.Size(55, 65);
            this.tolSair.Text = "(F12)Sair";
            this.tolSair.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolSair.Click += new System.EventHandler(this.tolSair_Click);
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.btnAtualizar);
            this.expandablePanel1.Controls.Add(this.cmbDataRef);
            this.expandablePanel1.Controls.Add(this.label15);
            this.expandablePanel1.Controls.Add(this.cmbStatus);
            this.expandablePanel1.Controls.Add(this.label14);
            this.expandablePanel1.Controls.Add(this.cmbCCustoFil);
            this.expandablePanel1.Controls.Add(this.label10);
            this.expandablePanel1.Controls.Add(this.txtDataFinal);
            this.expandablePanel1.Controls.Add(this.txtDataInicial);
            this.expandablePanel1.Controls.Add(this.label12);
            this.expandablePanel1.Controls.Add(this.label13);
            this.expandablePanel1.Location = new System.Drawing.Point(9, 178);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(998, 61);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 68;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "Critério pesquisa Consulta - Clique no ultimo botão para realizar a consulta";
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Image = global::Soldaren.Properties.Resources.Atulizar;
            this.btnAtualizar.Location = new System.Drawing.Point(940, 27);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(45, 32);
            this.btnAtualizar.TabIndex = 10018;
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizarLoja_Click);
            // 
            // cmbDataRef
            // 
            this.cmbDataRef.FormattingEnabled = true;
            this.cmbDataRef.Items.AddRange(new object[] {
            "Vencimento",
            "Emissao",
            "Lancamento"});
            this.cmbDataRef.Location = new System.Drawing.Point(58, 33);
            this.cmbDataRef.Name = "cmbDataRef";
            this.cmbDataRef.Size = new System.Drawing.Size(106, 21);
            this.cmbDataRef.TabIndex = 10017;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(10, 36);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 16);
            this.label15.TabIndex = 10016;
            this.label15.Text = "Data Ref";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "ABERTO",
            "BAIXADO"});
            this.cmbStatus.Location = new System.Drawing.Point(781, 33);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(153, 21);
            this.cmbStatus.TabIndex = 10015;
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.cmbStatus_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(738, 36);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 13);
            this.label14.TabIndex = 10014;
            this.label14.Text = "Status";
            // 
            // cmbCCustoFil
            // 
            this.cmbCCustoFil.FormattingEnabled = true;
            this.cmbCCustoFil.Location = new System.Drawing.Point(476, 33);
            this.cmbCCustoFil.Name = "cmbCCustoFil";
            this.cmbCCustoFil.Size = new System.Drawing.Size(256, 21);
            this.cmbCCustoFil.TabIndex = 10013;
            this.cmbCCustoFil.SelectedIndexChanged += new System.EventHandler(this.cmbCCustoFil_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(405, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 13);
            this.label10.TabIndex = 10012;
            this.label10.Text = "Centro Custo";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.EditValue = null;
            this.txtDataFinal.EnterMoveNextControl = true;
            this.txtDataFinal.Location = new System.Drawing.Point(307, 33);
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataFinal.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataFinal.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataFinal.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataFinal.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataFinal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataFinal.Size = new System.Drawing.Size(86, 20);
            this.txtDataFinal.TabIndex = 3;
            this.txtDataFinal.Tag = "DO";
            this.txtDataFinal.EditValueChanged += new System.EventHandler(this.txtDataFinal_EditValueChanged);
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.EditValue = null;
            this.txtDataInicial.EnterMoveNextControl = true;
            this.txtDataInicial.Location = new System.Drawing.Point(198, 33);
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataInicial.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataInicial.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataInicial.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataInicial.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataInicial.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataInicial.Size = new System.Drawing.Size(86, 20);
            this.txtDataInicial.TabIndex = 2;
            this.txtDataInicial.Tag = "DO";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(170, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 21);
            this.label12.TabIndex = 10008;
            this.label12.Text = "Data";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(285, 36);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 21);
            this.label13.TabIndex = 10009;
            this.label13.Text = "Até";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 130);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 67;
            this.label9.Text = "Cliente";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(724, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 66;
            this.label8.Text = "Vencimento";
            // 
            // dtVencimento
            // 
            this.dtVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtVencimento.Location = new System.Drawing.Point(793, 101);
            this.dtVencimento.Name = "dtVencimento";
            this.dtVencimento.Size = new System.Drawing.Size(128, 20);
            this.dtVencimento.TabIndex = 3;
            // 
            // DtEmissao
            // 
            this.DtEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtEmissao.Location = new System.Drawing.Point(590, 101);
            this.DtEmissao.Name = "DtEmissao";
            this.DtEmissao.Size = new System.Drawing.Size(128, 20);
            this.DtEmissao.TabIndex = 2;
            // 
            // txtNumeroDoc
            // 
            this.txtNumeroDoc.Location = new System.Drawing.Point(56, 153);
            this.txtNumeroDoc.Name = "txtNumeroDoc";
            this.txtNumeroDoc.Size = new System.Drawing.Size(107, 20);
            this.txtNumeroDoc.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 156);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 58;
            this.label3.Text = "Nota";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Enabled = false;
            this.txtCodigo.Location = new System.Drawing.Point(58, 101);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(100, 20);
            this.txtCodigo.TabIndex = 0;
            // 
            // txtDesconto
            // 
            this.txtDesconto.Location = new System.Drawing.Point(668, 127);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Size = new System.Drawing.Size(82, 20);
            this.txtDesconto.TabIndex = 7;
            this.txtDesconto.Text = "0";
            this.txtDesconto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDesconto_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(604, 130);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 56;
            this.label6.Text = "Descontos";
            // 
            // txtValor
            // 
            this.txtValor.Enabled = false;
            this.txtValor.Location = new System.Drawing.Point(793, 127);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(81, 20);
            this.txtValor.TabIndex = 8;
            this.txtValor.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(756, 130);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 59;
            this.label7.Text = "Valor";
            // 
            // txtValTot
            // 
            this.txtValTot.Location = new System.Drawing.Point(519, 127);
            this.txtValTot.Name = "txtValTot";
            this.txtValTot.Size = new System.Drawing.Size(81, 20);
            this.txtValTot.TabIndex = 6;
            this.txtValTot.Text = "0";
            this.txtValTot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValTot_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(461, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 60;
            this.label2.Text = "Valor Total";
            // 
            // cmbTipoConta
            // 
            this.cmbTipoConta.FormattingEnabled = true;
            this.cmbTipoConta.Location = new System.Drawing.Point(259, 101);
            this.cmbTipoConta.Name = "cmbTipoConta";
            this.cmbTipoConta.Size = new System.Drawing.Size(256, 21);
            this.cmbTipoConta.TabIndex = 1;
            this.cmbTipoConta.SelectedIndexChanged += new System.EventHandler(this.cmbTipoConta_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 51;
            this.label5.Text = "Codigo";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(521, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 54;
            this.label4.Text = "Data Emissao\r\n";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(170, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 53;
            this.label1.Text = "Centro Custo";
            // 
            // gridContasAReceber
            // 
            this.gridContasAReceber.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridContasAReceber.AlternatingColors = true;
            this.gridContasAReceber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.gridContasAReceber.DynamicFiltering = true;
            this.gridContasAReceber.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridContasAReceber.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridContasAReceber.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridContasAReceber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridContasAReceber.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridContasAReceber.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridContasAReceber.GroupByBoxVisible = false;
            this.gridContasAReceber.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.gridContasAReceber.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.gridContasAReceber.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            gridContasAReceber_Layout_0.Description = "tes";
            gridContasAReceber_Layout_0.IsCurrentLayout = true;
            gridContasAReceber_Layout_0.Key = "Grid1";
            gridContasAReceber_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridContasAReceber_Layout_0_Reference_0.Instance")));
            gridContasAReceber_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridContasAReceber_Layout_0_Reference_1.Instance")));
            gridContasAReceber_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridContasAReceber_Layout_0_Reference_0,
            gridContasAReceber_Layout_0_Reference_1});
            gridContasAReceber_Layout_0.LayoutString = resources.GetString("gridContasAReceber_Layout_0.LayoutString");
            this.gridContasAReceber.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridContasAReceber_Layout_0});
            this.gridContasAReceber.Location = new System.Drawing.Point(9, 238);
            this.gridContasAReceber.Name = "gridContasAReceber";
            this.gridContasAReceber.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridContasAReceber.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridContasAReceber.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridContasAReceber.SelectedFormatStyle.BackgroundImage")));
            this.gridContasAReceber.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridContasAReceber.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gridContasAReceber.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridContasAReceber.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridContasAReceber.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridContasAReceber.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridContasAReceber.Size = new System.Drawing.Size(998, 400);
            this.gridContasAReceber.TabIndex = 78;
            this.gridContasAReceber.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridContasAReceber.UseGroupRowSelector = true;
            this.gridContasAReceber.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.gridContasAReceber.SelectionChanged += new System.EventHandler(this.gridContasAReceber_SelectionChanged_1);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(349, 156);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 13);
            this.label18.TabIndex = 58;
            this.label18.Text = "Linha Dig";
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.Location = new System.Drawing.Point(407, 153);
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.Size = new System.Drawing.Size(467, 20);
            this.txtCodBarra.TabIndex = 10;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(391, 130);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(43, 13);
            this.label20.TabIndex = 60;
            this.label20.Text = "Parcela";
            // 
            // txtParcela
            // 
            this.txtParcela.Location = new System.Drawing.Point(434, 127);
            this.txtParcela.Name = "txtParcela";
            this.txtParcela.Size = new System.Drawing.Size(28, 20);
            this.txtParcela.TabIndex = 5;
            this.txtParcela.Text = "0";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.funcoesToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 70);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1076, 24);
            this.menuStrip1.TabIndex = 81;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // funcoesToolStripMenuItem
            // 
            this.funcoesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novoToolStripMenuItem,
            this.gravarToolStripMenuItem,
            this.excluirToolStripMenuItem,
            this.pesquisarToolStripMenuItem,
            this.imprimirToolStripMenuItem,
            this.pagarToolStripMenuItem,
            this.sairToolStripMenuItem});
            this.funcoesToolStripMenuItem.Name = "funcoesToolStripMenuItem";
            this.funcoesToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.funcoesToolStripMenuItem.Text = "Funcoes";
            // 
            // novoToolStripMenuItem
            // 
            this.novoToolStripMenuItem.Name = "novoToolStripMenuItem";
            this.novoToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.novoToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.novoToolStripMenuItem.Text = "Novo";
            this.novoToolStripMenuItem.Click += new System.EventHandler(this.novoToolStripMenuItem_Click);
            // 
            // gravarToolStripMenuItem
            // 
            this.gravarToolStripMenuItem.Name = "gravarToolStripMenuItem";
            this.gravarToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.gravarToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.gravarToolStripMenuItem.Text = "Gravar";
            this.gravarToolStripMenuItem.Click += new System.EventHandler(this.gravarToolStripMenuItem_Click);
            // 
            // excluirToolStripMenuItem
            // 
            this.excluirToolStripMenuItem.Name = "excluirToolStripMenuItem";
            this.excluirToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.excluirToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.excluirToolStripMenuItem.Text = "Excluir";
            this.excluirToolStripMenuItem.Click += new System.EventHandler(this.excluirToolStripMenuItem_Click);
            // 
            // pesquisarToolStripMenuItem
            // 
            this.pesquisarToolStripMenuItem.Name = "pesquisarToolStripMenuItem";
            this.pesquisarToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.pesquisarToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.pesquisarToolStripMenuItem.Text = "Pesquisar";
            this.pesquisarToolStripMenuItem.Click += new System.EventHandler(this.pesquisarToolStripMenuItem_Click);
            // 
            // imprimirToolStripMenuItem
            // 
            this.imprimirToolStripMenuItem.Name = "imprimirToolStripMenuItem";
            this.imprimirToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.imprimirToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.imprimirToolStripMenuItem.Text = "Imprimir";
            this.imprimirToolStripMenuItem.Click += new System.EventHandler(this.imprimirToolStripMenuItem_Click);
            // 
            // pagarToolStripMenuItem
            // 
            this.pagarToolStripMenuItem.Name = "pagarToolStripMenuItem";
            this.pagarToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.pagarToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.pagarToolStripMenuItem.Text = "Pagar";
            this.pagarToolStripMenuItem.Click += new System.EventHandler(this.pagarToolStripMenuItem_Click);
            // 
            // sairToolStripMenuItem
            // 
            this.sairToolStripMenuItem.Name = "sairToolStripMenuItem";
            this.sairToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.sairToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.sairToolStripMenuItem.Text = "Sair";
            this.sairToolStripMenuItem.Click += new System.EventHandler(this.sairToolStripMenuItem_Click);
            // 
            // btnConfEntr
            // 
            this.btnConfEntr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfEntr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfEntr.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnConfEntr.Image = global::Soldaren.Properties.Resources.Fatura;
            this.btnConfEntr.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnConfEntr.Location = new System.Drawing.Point(880, 127);
            this.btnConfEntr.Name = "btnConfEntr";
            this.btnConfEntr.Size = new System.Drawing.Size(96, 46);
            this.btnConfEntr.SplitButton = true;
            this.btnConfEntr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConfEntr.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGerarBol,
            this.btnReimpBol,
            this.btnAlterarBol,
            this.btnGerarSel});
            this.btnConfEntr.TabIndex = 82;
            this.btnConfEntr.Tag = "NC";
            this.btnConfEntr.Text = "Boleto";
            this.btnConfEntr.Tooltip = "Confirmar";
            // 
            // btnGerarBol
            // 
            this.btnGerarBol.Name = "btnGerarBol";
            this.btnGerarBol.Text = "Gerar";
            this.btnGerarBol.Click += new System.EventHandler(this.btnGerarBol_Click);
            // 
            // btnReimpBol
            // 
            this.btnReimpBol.Name = "btnReimpBol";
            this.btnReimpBol.Text = "Reimprimir";
            this.btnReimpBol.Click += new System.EventHandler(this.btnReimpBol_Click);
            // 
            // btnAlterarBol
            // 
            this.btnAlterarBol.Name = "btnAlterarBol";
            this.btnAlterarBol.Text = "Alterar Dados";
            this.btnAlterarBol.Click += new System.EventHandler(this.btnAlterarBol_Click);
            // 
            // btnGerarSel
            // 
            this.btnGerarSel.Name = "btnGerarSel";
            this.btnGerarSel.Text = "Gerar Selecionados";
            this.btnGerarSel.Click += new System.EventHandler(this.btnGerarSel_Click);
            // 
            // lblTexto
            // 
            this.lblTexto.CanvasColor = System.Drawing.SystemColors.Control;
            this.lblTexto.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblTexto.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTexto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTexto.Location = new System.Drawing.Point(0, 68);
            this.lblTexto.Name = "lblTexto";
            this.lblTexto.Size = new System.Drawing.Size(1008, 24);
            this.lblTexto.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lblTexto.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.lblTexto.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.lblTexto.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblTexto.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.lblTexto.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.lblTexto.Style.ForeColor.Color = System.Drawing.Color.Blue;
            this.lblTexto.Style.GradientAngle = 90;
            this.lblTexto.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.lblTexto.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.lblTexto.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.lblTexto.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.lblTexto.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.lblTexto.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.lblTexto.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.lblTexto.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.lblTexto.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.lblTexto.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.lblTexto.TabIndex = 325;
            this.lblTexto.Text = "Contas a Receber - Loja : ";
            // 
            // grpReceber
            // 
            this.grpReceber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.grpReceber.Controls.Add(this.DataCompensacao);
            this.grpReceber.Controls.Add(this.label17);
            this.grpReceber.Controls.Add(this.txtTotalRec);
            this.grpReceber.Controls.Add(this.label19);
            this.grpReceber.Controls.Add(this.btnCancela);
            this.grpReceber.Controls.Add(this.btnConfirma);
            this.grpReceber.Controls.Add(this.lblTotal);
            this.grpReceber.Controls.Add(this.label16);
            this.grpReceber.Location = new System.Drawing.Point(361, 238);
            this.grpReceber.Name = "grpReceber";
            this.grpReceber.Size = new System.Drawing.Size(349, 160);
            this.grpReceber.TabIndex = 77;
            this.grpReceber.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.grpReceber.ToolTip.Size = new System.Drawing.Size(350, 120);
            this.grpReceber.UseVisualBackColor = true;
            this.grpReceber.Visible = false;
            // 
            // DataCompensacao
            // 
            this.DataCompensacao.EditValue = null;
            this.DataCompensacao.EnterMoveNextControl = true;
            this.DataCompensacao.Location = new System.Drawing.Point(220, 34);
            this.DataCompensacao.Name = "DataCompensacao";
            this.DataCompensacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataCompensacao.Properties.Mask.IgnoreMaskBlank = false;
            this.DataCompensacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.DataCompensacao.Properties.Mask.ShowPlaceHolders = false;
            this.DataCompensacao.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.DataCompensacao.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.DataCompensacao.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataCompensacao.Size = new System.Drawing.Size(86, 20);
            this.DataCompensacao.TabIndex = 10009;
            this.DataCompensacao.Tag = "DO";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(183, 37);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 21);
            this.label17.TabIndex = 10010;
            this.label17.Text = "Data";
            // 
            // txtTotalRec
            // 
            this.txtTotalRec.Location = new System.Drawing.Point(91, 62);
            this.txtTotalRec.Name = "txtTotalRec";
            this.txtTotalRec.Size = new System.Drawing.Size(100, 20);
            this.txtTotalRec.TabIndex = 325;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(5, 65);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 13);
            this.label19.TabIndex = 324;
            this.label19.Text = "Valor Recebido";
            // 
            // btnCancela
            // 
            this.btnCancela.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancela.Location = new System.Drawing.Point(241, 102);
            this.btnCancela.Name = "btnCancela";
            this.btnCancela.Size = new System.Drawing.Size(92, 35);
            this.btnCancela.TabIndex = 8;
            this.btnCancela.Text = "Cancela";
            this.btnCancela.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancela.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.btnCancela.ToolTip.Size = new System.Drawing.Size(350, 120);
            this.btnCancela.Click += new System.EventHandler(this.btnCancela_Click);
            // 
            // btnConfirma
            // 
            this.btnConfirma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfirma.Location = new System.Drawing.Point(142, 102);
            this.btnConfirma.Name = "btnConfirma";
            this.btnConfirma.Size = new System.Drawing.Size(93, 35);
            this.btnConfirma.TabIndex = 7;
            this.btnConfirma.Text = "Confirma";
            this.btnConfirma.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConfirma.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.btnConfirma.ToolTip.Size = new System.Drawing.Size(350, 120);
            this.btnConfirma.Click += new System.EventHandler(this.btnConfirma_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(68, 37);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(25, 13);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "123";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 37);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Valor Total";
            // 
            // grpBoleto
            // 
            this.grpBoleto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.grpBoleto.Controls.Add(this.panelEx1);
            this.grpBoleto.Controls.Add(this.soldarenPanel1);
            this.grpBoleto.Controls.Add(this.btnCancBoleto);
            this.grpBoleto.Controls.Add(this.btnConfBoleto);
            this.grpBoleto.Controls.Add(this.label11);
            this.grpBoleto.Controls.Add(this.label21);
            this.grpBoleto.Location = new System.Drawing.Point(222, 349);
            this.grpBoleto.Name = "grpBoleto";
            this.grpBoleto.Size = new System.Drawing.Size(595, 233);
            this.grpBoleto.TabIndex = 79;
            this.grpBoleto.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.grpBoleto.ToolTip.Size = new System.Drawing.Size(350, 120);
            this.grpBoleto.UseVisualBackColor = true;
            this.grpBoleto.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(1, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(593, 24);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx1.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx1.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx1.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx1.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx1.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx1.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx1.TabIndex = 323;
            this.panelEx1.Text = "Efetuar Recebimento";
            // 
            // soldarenPanel1
            // 
            this.soldarenPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.soldarenPanel1.Controls.Add(this.cmbConta);
            this.soldarenPanel1.Controls.Add(this.cmbBanco);
            this.soldarenPanel1.Controls.Add(this.label23);
            this.soldarenPanel1.Controls.Add(this.label22);
            this.soldarenPanel1.Controls.Add(this.panelEx14);
            this.soldarenPanel1.Location = new System.Drawing.Point(7, 52);
            this.soldarenPanel1.Name = "soldarenPanel1";
            this.soldarenPanel1.Size = new System.Drawing.Size(584, 129);
            this.soldarenPanel1.TabIndex = 11;
            this.soldarenPanel1.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.soldarenPanel1.ToolTip.Size = new System.Drawing.Size(350, 120);
            this.soldarenPanel1.UseVisualBackColor = true;
            // 
            // cmbConta
            // 
            this.cmbConta.FormattingEnabled = true;
            this.cmbConta.Location = new System.Drawing.Point(50, 57);
            this.cmbConta.Name = "cmbConta";
            this.cmbConta.Size = new System.Drawing.Size(120, 21);
            this.cmbConta.TabIndex = 326;
            // 
            // cmbBanco
            // 
            this.cmbBanco.FormattingEnabled = true;
            this.cmbBanco.Location = new System.Drawing.Point(50, 30);
            this.cmbBanco.Name = "cmbBanco";
            this.cmbBanco.Size = new System.Drawing.Size(382, 21);
            this.cmbBanco.TabIndex = 326;
            this.cmbBanco.SelectedIndexChanged += new System.EventHandler(this.cmbBanco_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 32);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(38, 13);
            this.label23.TabIndex = 325;
            this.label23.Text = "Banco";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 60);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 13);
            this.label22.TabIndex = 323;
            this.label22.Text = "Conta";
            // 
            // panelEx14
            // 
            this.panelEx14.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx14.Location = new System.Drawing.Point(0, 0);
            this.panelEx14.Name = "panelEx14";
            this.panelEx14.Size = new System.Drawing.Size(584, 24);
            this.panelEx14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx14.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx14.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx14.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx14.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx14.Style.GradientAngle = 90;
            this.panelEx14.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx14.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx14.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx14.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx14.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx14.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx14.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx14.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx14.TabIndex = 322;
            this.panelEx14.Text = "Dados Bancarios";
            // 
            // btnCancBoleto
            // 
            this.btnCancBoleto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancBoleto.Location = new System.Drawing.Point(476, 187);
            this.btnCancBoleto.Name = "btnCancBoleto";
            this.btnCancBoleto.Size = new System.Drawing.Size(92, 35);
            this.btnCancBoleto.TabIndex = 8;
            this.btnCancBoleto.Text = "Cancela";
            this.btnCancBoleto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancBoleto.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.btnCancBoleto.ToolTip.Size = new System.Drawing.Size(350, 120);
            this.btnCancBoleto.Click += new System.EventHandler(this.btnCancBoleto_Click);
            // 
            // btnConfBoleto
            // 
            this.btnConfBoleto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfBoleto.Location = new System.Drawing.Point(377, 187);
            this.btnConfBoleto.Name = "btnConfBoleto";
            this.btnConfBoleto.Size = new System.Drawing.Size(93, 35);
            this.btnConfBoleto.TabIndex = 7;
            this.btnConfBoleto.Text = "Confirma";
            this.btnConfBoleto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConfBoleto.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.btnConfBoleto.ToolTip.Size = new System.Drawing.Size(350, 120);
            this.btnConfBoleto.Click += new System.EventHandler(this.btnConfBoleto_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(89, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 18);
            this.label11.TabIndex = 1;
            this.label11.Text = "123";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(4, 31);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(79, 18);
            this.label21.TabIndex = 0;
            this.label21.Text = "Valor Total";
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.BackColor = System.Drawing.Color.White;
            this.txtCodCliente.DataSource = null;
            this.txtCodCliente.Location = new System.Drawing.Point(56, 126);
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.SelectedItem = null;
            this.txtCodCliente.SelectedValue = null;
            this.txtCodCliente.Size = new System.Drawing.Size(333, 23);
            this.txtCodCliente.SourceMenber = null;
            this.txtCodCliente.TabIndex = 326;
            this.txtCodCliente.ValueMenber = null;
            this.txtCodCliente.KeyPressRet += new Controles.TextFieldSql.KeyPressEventArq(this.txtCodCliente_KeyPressRet);
            this.txtCodCliente.FindPress += new Controles.TextFieldSql.FindEventArq(this.txtCodCliente_FindPress);
            // 
            // frmContasAReceber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 646);
            this.Controls.Add(this.txtCodCliente);
            this.Controls.Add(this.lblTexto);
            this.Controls.Add(this.grpReceber);
            this.Controls.Add(this.btnConfEntr);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.grpBoleto);
            this.Controls.Add(this.expandablePanel1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dtVencimento);
            this.Controls.Add(this.DtEmissao);
            this.Controls.Add(this.txtCodBarra);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtNumeroDoc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.txtDesconto);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtParcela);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtValTot);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbTipoConta);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.gridContasAReceber);
            this.Name = "frmContasAReceber";
            this.Text = "Contas a Receber";
            this.Activated += new System.EventHandler(this.frmContasAReceber_Activated);
            this.Load += new System.EventHandler(this.ContasAReceber_Load);
            this.Enter += new System.EventHandler(this.frmContasAReceber_Enter);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.expandablePanel1.ResumeLayout(false);
            this.expandablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContasAReceber)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.grpReceber.ResumeLayout(false);
            this.grpReceber.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataCompensacao.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataCompensacao.Properties)).EndInit();
            this.grpBoleto.ResumeLayout(false);
            this.grpBoleto.PerformLayout();
            this.soldarenPanel1.ResumeLayout(false);
            this.soldarenPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tolGravar;
        private System.Windows.Forms.ToolStripButton tolExcluir;
        private System.Windows.Forms.ToolStripButton tolConsultar;
        private System.Windows.Forms.ToolStripButton tolSair;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        public DevExpress.XtraEditors.DateEdit txtDataFinal;
        public DevExpress.XtraEditors.DateEdit txtDataInicial;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtVencimento;
        private System.Windows.Forms.DateTimePicker DtEmissao;
        private System.Windows.Forms.TextBox txtNumeroDoc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.TextBox txtDesconto;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtValTot;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbTipoConta;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton tolReceber;
        private ValdaRo.Controls.STD.SoldarenGroupBox grpReceber;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label16;
        private ValdaRo.Controls.STD.SoldarenButton btnCancela;
        private ValdaRo.Controls.STD.SoldarenButton btnConfirma;
        private Janus.Windows.GridEX.GridEX gridContasAReceber;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtCodBarra;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtParcela;
        private System.Windows.Forms.ComboBox cmbCCustoFil;
        private System.Windows.Forms.Label label10;
        private ValdaRo.Controls.STD.SoldarenGroupBox grpBoleto;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private ValdaRo.Controls.STD.SoldarenPanel soldarenPanel1;
        private System.Windows.Forms.ComboBox cmbConta;
        private System.Windows.Forms.ComboBox cmbBanco;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private DevComponents.DotNetBar.PanelEx panelEx14;
        private ValdaRo.Controls.STD.SoldarenButton btnCancBoleto;
        private ValdaRo.Controls.STD.SoldarenButton btnConfBoleto;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtTotalRec;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem funcoesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gravarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excluirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pesquisarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pagarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sairToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tolNovo;
        private System.Windows.Forms.ToolStripButton tolImprimir;
        private DevComponents.DotNetBar.ButtonX btnConfEntr;
        private DevComponents.DotNetBar.ButtonItem btnGerarBol;
        private DevComponents.DotNetBar.ButtonItem btnReimpBol;
        private DevComponents.DotNetBar.ButtonItem btnAlterarBol;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbDataRef;
        private System.Windows.Forms.Label label15;
        public DevExpress.XtraEditors.DateEdit DataCompensacao;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevComponents.DotNetBar.ButtonItem btnGerarSel;
        private DevComponents.DotNetBar.PanelEx lblTexto;
        private Controles.TextFieldSql txtCodCliente;
    }
}
