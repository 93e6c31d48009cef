namespace Balcao
{
    partial class FrmCadPessoa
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
            Janus.Windows.GridEX.GridEXLayout dgHistorico_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgHistorico_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgHistorico_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout dgCartoes_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dgProdCompConv_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgProdCompConv_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCadPessoa));
            Janus.Windows.Common.Layouts.JanusLayoutReference dgProdCompConv_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout dgComprasConv_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgComprasConv_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgComprasConv_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout dgUsoContinuo_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgUsoContinuo_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgUsoContinuo_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.toolStrip1 = new DevComponents.DotNetBar.Bar();
            this.tolNovo = new DevComponents.DotNetBar.ButtonItem();
            this.tolSalvar = new DevComponents.DotNetBar.ButtonItem();
            this.tolPesquisar = new DevComponents.DotNetBar.ButtonItem();
            this.tolExcluir = new DevComponents.DotNetBar.ButtonItem();
            this.tolSair = new DevComponents.DotNetBar.ButtonItem();
            this.label1 = new System.Windows.Forms.Label();
            this.TelFixo = new System.Windows.Forms.Label();
            this.CmbCidade = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbUf = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCEP = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.CPF = new System.Windows.Forms.Label();
            this.txtRG = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.msdDataNascimento = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTelefoneCelular = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.RbPessoajuritica = new System.Windows.Forms.RadioButton();
            this.Rbpessoafisica = new System.Windows.Forms.RadioButton();
            this.maskCPF = new System.Windows.Forms.MaskedTextBox();
            this.cmbSexo = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtcontato = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.txtTelefoneFixo = new System.Windows.Forms.TextBox();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgHistorico = new Janus.Windows.GridEX.GridEX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.rbSintetico = new System.Windows.Forms.RadioButton();
            this.rbAnalitico = new System.Windows.Forms.RadioButton();
            this.btnGerarPV = new DevComponents.DotNetBar.ButtonX();
            this.lblCliente = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonX();
            this.label22 = new System.Windows.Forms.Label();
            this.dtDataFim = new System.Windows.Forms.DateTimePicker();
            this.dtDataIni = new System.Windows.Forms.DateTimePicker();
            this.label33 = new System.Windows.Forms.Label();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.txtBairro = new System.Windows.Forms.ComboBox();
            this.chkPartCrm = new System.Windows.Forms.CheckBox();
            this.rbPesFisIE = new System.Windows.Forms.RadioButton();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.PanelConv = new System.Windows.Forms.Panel();
            this.txtMatricula = new System.Windows.Forms.TextBox();
            this.cmbEmpresasConv = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCompras = new ValdaRo.Controls.STD.SoldarenTextBox();
            this.txtLimite = new ValdaRo.Controls.STD.SoldarenTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtSaldo = new ValdaRo.Controls.STD.SoldarenTextBox();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.pnAdmConv = new System.Windows.Forms.Panel();
            this.btnGravarConv = new DevComponents.DotNetBar.ButtonX();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.cmbStatusConv = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblConvenio = new System.Windows.Forms.Label();
            this.btnAdmConv = new DevComponents.DotNetBar.ButtonX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbBendeficio = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.dgCartoes = new Janus.Windows.GridEX.GridEX();
            this.txtNumCartBen = new ValdaRo.Controls.STD.SoldarenTextBox();
            this.btnImprimir = new DevComponents.DotNetBar.ButtonX();
            this.btnAdicionar = new DevComponents.DotNetBar.ButtonX();
            this.btnEcluir = new DevComponents.DotNetBar.ButtonX();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtCodPessoa = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.rbVendConvAber = new System.Windows.Forms.RadioButton();
            this.rbCompConvTod = new System.Windows.Forms.RadioButton();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.label34 = new System.Windows.Forms.Label();
            this.dtPerCConvFim = new System.Windows.Forms.DateTimePicker();
            this.dtPerCConvIni = new System.Windows.Forms.DateTimePicker();
            this.label35 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgProdCompConv = new Janus.Windows.GridEX.GridEX();
            this.dgComprasConv = new Janus.Windows.GridEX.GridEX();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgUsoContinuo = new Janus.Windows.GridEX.GridEX();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.superTabItem4 = new DevComponents.DotNetBar.SuperTabItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.abrirVendaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.toolStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgHistorico)).BeginInit();
            this.panelEx5.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.PanelConv.SuspendLayout();
            this.pnAdmConv.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCartoes)).BeginInit();
            this.superTabControlPanel3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProdCompConv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgComprasConv)).BeginInit();
            this.superTabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgUsoContinuo)).BeginInit();
            this.panelEx6.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tolNovo,
            this.tolSalvar,
            this.tolPesquisar,
            this.tolExcluir,
            this.tolSair});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1020, 72);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.TabStop = false;
            this.toolStrip1.Text = "Nome";
            // 
            // tolNovo
            // 
            this.tolNovo.ForeColor = System.Drawing.Color.Black;
            this.tolNovo.Image = global::Balcao.Properties.Resources.novo;
            this.tolNovo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolNovo.Name = "tolNovo";
            this.tolNovo.Text = "&Novo";
            this.tolNovo.Click += new System.EventHandler(this.tolNovo_Click);
            // 
            // tolSalvar
            // 
            this.tolSalvar.ForeColor = System.Drawing.Color.Black;
            this.tolSalvar.Image = global::Balcao.Properties.Resources.SaveVST;
            this.tolSalvar.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolSalvar.Name = "tolSalvar";
            this.tolSalvar.Text = "&Gravar";
            this.tolSalvar.Click += new System.EventHandler(this.tolSalvar_Click);
            // 
            // tolPesquisar
            // 
            this.tolPesquisar.Image = global::Balcao.Properties.Resources.Pesquisa;
            this.tolPesquisar.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolPesquisar.Name = "tolPesquisar";
            this.tolPesquisar.Text = "&Pesquisar";
            this.tolPesquisar.Click += new System.EventHandler(this.tolPesquisar_Click);
            // 
            // tolExcluir
            // 
            this.tolExcluir.ForeColor = System.Drawing.Color.Black;
            this.tolExcluir.Image = global::Balcao.Properties.Resources.Error;
            this.tolExcluir.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolExcluir.Name = "tolExcluir";
            this.tolExcluir.Text = "E&xcluir";
            this.tolExcluir.Click += new System.EventHandler(this.tolExcluir_Click);
            // 
            // tolSair
            // 
            this.tolSair.ForeColor = System.Drawing.Color.Black;
            this.tolSair.Image = global::Balcao.Properties.Resources.Log_Off;
            this.tolSair.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolSair.Name = "tolSair";
            this.tolSair.Text = "&Sair";
            this.tolSair.Click += new System.EventHandler(this.tolSair_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(5, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Nome";
            // 
            // TelFixo
            // 
            this.TelFixo.AutoSize = true;
            this.TelFixo.BackColor = System.Drawing.Color.Transparent;
            this.TelFixo.Location = new System.Drawing.Point(-2, 261);
            this.TelFixo.Name = "TelFixo";
            this.TelFixo.Size = new System.Drawing.Size(71, 13);
            this.TelFixo.TabIndex = 30;
            this.TelFixo.Text = "Telefone Fixo";
            // 
            // CmbCidade
            // 
            this.CmbCidade.FormattingEnabled = true;
            this.CmbCidade.IntegralHeight = false;
            this.CmbCidade.Location = new System.Drawing.Point(179, 175);
            this.CmbCidade.Name = "CmbCidade";
            this.CmbCidade.Size = new System.Drawing.Size(235, 21);
            this.CmbCidade.TabIndex = 11;
            this.CmbCidade.SelectedIndexChanged += new System.EventHandler(this.CmbCidade_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(133, 178);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 28;
            this.label7.Text = "Cidade";
            // 
            // cmbUf
            // 
            this.cmbUf.FormattingEnabled = true;
            this.cmbUf.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cmbUf.Location = new System.Drawing.Point(72, 175);
            this.cmbUf.Name = "cmbUf";
            this.cmbUf.Size = new System.Drawing.Size(55, 21);
            this.cmbUf.TabIndex = 9;
            this.cmbUf.SelectedIndexChanged += new System.EventHandler(this.cmbUf_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(9, 181);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "UF";
            // 
            // txtCEP
            // 
            this.txtCEP.Location = new System.Drawing.Point(328, 202);
            this.txtCEP.MaxLength = 8;
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.Size = new System.Drawing.Size(85, 20);
            this.txtCEP.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(295, 205);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "CEP";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(6, 205);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Bairro";
            // 
            // txtEndereco
            // 
            this.txtEndereco.Location = new System.Drawing.Point(72, 151);
            this.txtEndereco.MaxLength = 50;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(342, 20);
            this.txtEndereco.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(4, 155);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Endereço";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(5, 288);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 13);
            this.label10.TabIndex = 32;
            this.label10.Text = "Email";
            // 
            // CPF
            // 
            this.CPF.AutoSize = true;
            this.CPF.BackColor = System.Drawing.Color.Transparent;
            this.CPF.Location = new System.Drawing.Point(5, 98);
            this.CPF.Name = "CPF";
            this.CPF.Size = new System.Drawing.Size(27, 13);
            this.CPF.TabIndex = 36;
            this.CPF.Text = "CPF";
            // 
            // txtRG
            // 
            this.txtRG.AccessibleDescription = "II";
            this.txtRG.Location = new System.Drawing.Point(72, 125);
            this.txtRG.MaxLength = 50;
            this.txtRG.Name = "txtRG";
            this.txtRG.Size = new System.Drawing.Size(131, 20);
            this.txtRG.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(5, 128);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 13);
            this.label8.TabIndex = 39;
            this.label8.Text = "RG";
            // 
            // msdDataNascimento
            // 
            this.msdDataNascimento.Location = new System.Drawing.Point(314, 98);
            this.msdDataNascimento.Mask = "00/00/0000";
            this.msdDataNascimento.Name = "msdDataNascimento";
            this.msdDataNascimento.Size = new System.Drawing.Size(100, 20);
            this.msdDataNascimento.TabIndex = 4;
            this.msdDataNascimento.ValidatingType = typeof(System.DateTime);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(219, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 42;
            this.label2.Text = "Data Nascimento";
            // 
            // txtTelefoneCelular
            // 
            this.txtTelefoneCelular.Location = new System.Drawing.Point(299, 258);
            this.txtTelefoneCelular.MaxLength = 15;
            this.txtTelefoneCelular.Name = "txtTelefoneCelular";
            this.txtTelefoneCelular.Size = new System.Drawing.Size(115, 20);
            this.txtTelefoneCelular.TabIndex = 13;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(209, 261);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 43;
            this.label11.Text = "Telefone Celular";
            // 
            // RbPessoajuritica
            // 
            this.RbPessoajuritica.AutoSize = true;
            this.RbPessoajuritica.BackColor = System.Drawing.Color.Transparent;
            this.RbPessoajuritica.Location = new System.Drawing.Point(129, 3);
            this.RbPessoajuritica.Name = "RbPessoajuritica";
            this.RbPessoajuritica.Size = new System.Drawing.Size(99, 17);
            this.RbPessoajuritica.TabIndex = 45;
            this.RbPessoajuritica.Text = "Pessoa Juridica";
            this.RbPessoajuritica.UseVisualStyleBackColor = false;
            this.RbPessoajuritica.CheckedChanged += new System.EventHandler(this.RbPessoajuritica_CheckedChanged);
            // 
            // Rbpessoafisica
            // 
            this.Rbpessoafisica.AutoSize = true;
            this.Rbpessoafisica.BackColor = System.Drawing.Color.Transparent;
            this.Rbpessoafisica.Checked = true;
            this.Rbpessoafisica.Location = new System.Drawing.Point(12, 3);
            this.Rbpessoafisica.Name = "Rbpessoafisica";
            this.Rbpessoafisica.Size = new System.Drawing.Size(90, 17);
            this.Rbpessoafisica.TabIndex = 1;
            this.Rbpessoafisica.TabStop = true;
            this.Rbpessoafisica.Text = "Pessoa Fisica";
            this.Rbpessoafisica.UseVisualStyleBackColor = false;
            this.Rbpessoafisica.CheckedChanged += new System.EventHandler(this.Rbpessoafisica_CheckedChanged);
            // 
            // maskCPF
            // 
            this.maskCPF.Location = new System.Drawing.Point(72, 98);
            this.maskCPF.Mask = "000.000.000-00";
            this.maskCPF.Name = "maskCPF";
            this.maskCPF.Size = new System.Drawing.Size(131, 20);
            this.maskCPF.TabIndex = 3;
            // 
            // cmbSexo
            // 
            this.cmbSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSexo.FormattingEnabled = true;
            this.cmbSexo.Items.AddRange(new object[] {
            "Masculino",
            "Feiminino"});
            this.cmbSexo.Location = new System.Drawing.Point(293, 124);
            this.cmbSexo.Name = "cmbSexo";
            this.cmbSexo.Size = new System.Drawing.Size(121, 21);
            this.cmbSexo.TabIndex = 6;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(220, 128);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 13);
            this.label12.TabIndex = 49;
            this.label12.Text = "Sexo";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(6, 316);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 13);
            this.label13.TabIndex = 50;
            this.label13.Text = "Status";
            // 
            // cmbStatus
            // 
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "Ativo",
            "Pendente",
            "Bloqueado"});
            this.cmbStatus.Location = new System.Drawing.Point(71, 313);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(121, 21);
            this.cmbStatus.TabIndex = 15;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(6, 341);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 13);
            this.label14.TabIndex = 52;
            this.label14.Text = "Observação";
            // 
            // txtObservacao
            // 
            this.txtObservacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtObservacao.Location = new System.Drawing.Point(3, 357);
            this.txtObservacao.MaxLength = 100;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(410, 55);
            this.txtObservacao.TabIndex = 16;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(71, 285);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(207, 20);
            this.txtEmail.TabIndex = 14;
            // 
            // txtcontato
            // 
            this.txtcontato.Location = new System.Drawing.Point(71, 231);
            this.txtcontato.Name = "txtcontato";
            this.txtcontato.Size = new System.Drawing.Size(302, 20);
            this.txtcontato.TabIndex = 62;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(4, 234);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(44, 13);
            this.label23.TabIndex = 61;
            this.label23.Text = "Contato";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(71, 67);
            this.txtNome.MaxLength = 50;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(342, 20);
            this.txtNome.TabIndex = 64;
            // 
            // txtTelefoneFixo
            // 
            this.txtTelefoneFixo.Location = new System.Drawing.Point(71, 259);
            this.txtTelefoneFixo.MaxLength = 15;
            this.txtTelefoneFixo.Name = "txtTelefoneFixo";
            this.txtTelefoneFixo.Size = new System.Drawing.Size(115, 20);
            this.txtTelefoneFixo.TabIndex = 63;
            // 
            // superTabControl1
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Location = new System.Drawing.Point(0, 73);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(1022, 486);
            this.superTabControl1.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.TabIndex = 65;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2,
            this.superTabItem3,
            this.superTabItem4});
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.dgHistorico);
            this.superTabControlPanel2.Controls.Add(this.panelEx5);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(1022, 486);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // dgHistorico
            // 
            this.dgHistorico.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgHistorico.AlternatingColors = true;
            this.dgHistorico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgHistorico.DynamicFiltering = true;
            this.dgHistorico.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dgHistorico.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgHistorico.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgHistorico.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgHistorico.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgHistorico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgHistorico.GridLines = Janus.Windows.GridEX.GridLines.Default;
            this.dgHistorico.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgHistorico.GroupByBoxVisible = false;
            this.dgHistorico.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.dgHistorico.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.dgHistorico.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dgHistorico_Layout_0.Description = "tes";
            dgHistorico_Layout_0.IsCurrentLayout = true;
            dgHistorico_Layout_0.Key = "Grid1";
            dgHistorico_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgHistorico_Layout_0_Reference_0.Instance")));
            dgHistorico_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgHistorico_Layout_0_Reference_1.Instance")));
            dgHistorico_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgHistorico_Layout_0_Reference_0,
            dgHistorico_Layout_0_Reference_1});
            dgHistorico_Layout_0.LayoutString = resources.GetString("dgHistorico_Layout_0.LayoutString");
            this.dgHistorico.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgHistorico_Layout_0});
            this.dgHistorico.Location = new System.Drawing.Point(0, 65);
            this.dgHistorico.Name = "dgHistorico";
            this.dgHistorico.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgHistorico.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgHistorico.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgHistorico.SelectedFormatStyle.BackgroundImage")));
            this.dgHistorico.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgHistorico.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgHistorico.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgHistorico.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgHistorico.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgHistorico.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgHistorico.Size = new System.Drawing.Size(1022, 421);
            this.dgHistorico.TabIndex = 315;
            this.dgHistorico.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgHistorico.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgHistorico.UseGroupRowSelector = true;
            this.dgHistorico.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dgHistorico.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgHistorico_MouseClick);
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.rbSintetico);
            this.panelEx5.Controls.Add(this.rbAnalitico);
            this.panelEx5.Controls.Add(this.btnGerarPV);
            this.panelEx5.Controls.Add(this.lblCliente);
            this.panelEx5.Controls.Add(this.label21);
            this.panelEx5.Controls.Add(this.btnConsultar);
            this.panelEx5.Controls.Add(this.label22);
            this.panelEx5.Controls.Add(this.dtDataFim);
            this.panelEx5.Controls.Add(this.dtDataIni);
            this.panelEx5.Controls.Add(this.label33);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(1022, 65);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx5.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx5.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx5.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx5.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx5.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx5.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx5.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx5.TabIndex = 314;
            // 
            // rbSintetico
            // 
            this.rbSintetico.AutoSize = true;
            this.rbSintetico.Checked = true;
            this.rbSintetico.Location = new System.Drawing.Point(675, 35);
            this.rbSintetico.Name = "rbSintetico";
            this.rbSintetico.Size = new System.Drawing.Size(66, 17);
            this.rbSintetico.TabIndex = 10022;
            this.rbSintetico.TabStop = true;
            this.rbSintetico.Text = "Sintetico";
            this.rbSintetico.UseVisualStyleBackColor = true;
            // 
            // rbAnalitico
            // 
            this.rbAnalitico.AutoSize = true;
            this.rbAnalitico.Location = new System.Drawing.Point(675, 12);
            this.rbAnalitico.Name = "rbAnalitico";
            this.rbAnalitico.Size = new System.Drawing.Size(65, 17);
            this.rbAnalitico.TabIndex = 10021;
            this.rbAnalitico.Text = "Analitico";
            this.rbAnalitico.UseVisualStyleBackColor = true;
            // 
            // btnGerarPV
            // 
            this.btnGerarPV.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGerarPV.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGerarPV.Image = global::Balcao.Properties.Resources.Fatura;
            this.btnGerarPV.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnGerarPV.Location = new System.Drawing.Point(902, 12);
            this.btnGerarPV.Name = "btnGerarPV";
            this.btnGerarPV.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnGerarPV.Size = new System.Drawing.Size(87, 47);
            this.btnGerarPV.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGerarPV.TabIndex = 10020;
            this.btnGerarPV.Text = "Gerar Prevenda";
            this.btnGerarPV.Tooltip = "Gerar Prevenda";
            this.btnGerarPV.Click += new System.EventHandler(this.btnGerarPV_Click);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.ForeColor = System.Drawing.Color.Blue;
            this.lblCliente.Location = new System.Drawing.Point(65, 29);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(0, 16);
            this.lblCliente.TabIndex = 10019;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(3, 29);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 16);
            this.label21.TabIndex = 10018;
            this.label21.Text = "Cliente";
            // 
            // btnConsultar
            // 
            this.btnConsultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConsultar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConsultar.Image = global::Balcao.Properties.Resources.Pesquisa;
            this.btnConsultar.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.btnConsultar.Location = new System.Drawing.Point(804, 12);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(92, 47);
            this.btnConsultar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConsultar.TabIndex = 10017;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnConsultar.Tooltip = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(515, 29);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(27, 16);
            this.label22.TabIndex = 3;
            this.label22.Text = "ate";
            // 
            // dtDataFim
            // 
            this.dtDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataFim.Location = new System.Drawing.Point(549, 25);
            this.dtDataFim.Name = "dtDataFim";
            this.dtDataFim.Size = new System.Drawing.Size(105, 20);
            this.dtDataFim.TabIndex = 2;
            // 
            // dtDataIni
            // 
            this.dtDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataIni.Location = new System.Drawing.Point(404, 25);
            this.dtDataIni.Name = "dtDataIni";
            this.dtDataIni.Size = new System.Drawing.Size(105, 20);
            this.dtDataIni.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(335, 29);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(63, 16);
            this.label33.TabIndex = 0;
            this.label33.Text = "Periodo";
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Image = global::Balcao.Properties.Resources.Consulta;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlH);
            this.superTabItem2.Text = "&Histórico(Alt+H)";
            this.superTabItem2.Click += new System.EventHandler(this.superTabItem2_Click);
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.txtBairro);
            this.superTabControlPanel1.Controls.Add(this.chkPartCrm);
            this.superTabControlPanel1.Controls.Add(this.rbPesFisIE);
            this.superTabControlPanel1.Controls.Add(this.panelEx1);
            this.superTabControlPanel1.Controls.Add(this.txtCodPessoa);
            this.superTabControlPanel1.Controls.Add(this.label24);
            this.superTabControlPanel1.Controls.Add(this.Rbpessoafisica);
            this.superTabControlPanel1.Controls.Add(this.txtNome);
            this.superTabControlPanel1.Controls.Add(this.txtEmail);
            this.superTabControlPanel1.Controls.Add(this.label10);
            this.superTabControlPanel1.Controls.Add(this.txtTelefoneFixo);
            this.superTabControlPanel1.Controls.Add(this.CPF);
            this.superTabControlPanel1.Controls.Add(this.TelFixo);
            this.superTabControlPanel1.Controls.Add(this.txtcontato);
            this.superTabControlPanel1.Controls.Add(this.label8);
            this.superTabControlPanel1.Controls.Add(this.CmbCidade);
            this.superTabControlPanel1.Controls.Add(this.label23);
            this.superTabControlPanel1.Controls.Add(this.txtRG);
            this.superTabControlPanel1.Controls.Add(this.label7);
            this.superTabControlPanel1.Controls.Add(this.txtObservacao);
            this.superTabControlPanel1.Controls.Add(this.msdDataNascimento);
            this.superTabControlPanel1.Controls.Add(this.label14);
            this.superTabControlPanel1.Controls.Add(this.cmbUf);
            this.superTabControlPanel1.Controls.Add(this.label2);
            this.superTabControlPanel1.Controls.Add(this.cmbStatus);
            this.superTabControlPanel1.Controls.Add(this.label6);
            this.superTabControlPanel1.Controls.Add(this.label13);
            this.superTabControlPanel1.Controls.Add(this.label11);
            this.superTabControlPanel1.Controls.Add(this.label1);
            this.superTabControlPanel1.Controls.Add(this.txtCEP);
            this.superTabControlPanel1.Controls.Add(this.label12);
            this.superTabControlPanel1.Controls.Add(this.txtTelefoneCelular);
            this.superTabControlPanel1.Controls.Add(this.label3);
            this.superTabControlPanel1.Controls.Add(this.label5);
            this.superTabControlPanel1.Controls.Add(this.cmbSexo);
            this.superTabControlPanel1.Controls.Add(this.RbPessoajuritica);
            this.superTabControlPanel1.Controls.Add(this.txtEndereco);
            this.superTabControlPanel1.Controls.Add(this.maskCPF);
            this.superTabControlPanel1.Controls.Add(this.label4);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 46);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(1022, 440);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            this.superTabControlPanel1.ThemeAware = true;
            // 
            // txtBairro
            // 
            this.txtBairro.FormattingEnabled = true;
            this.txtBairro.IntegralHeight = false;
            this.txtBairro.Location = new System.Drawing.Point(71, 202);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(218, 21);
            this.txtBairro.TabIndex = 70;
            // 
            // chkPartCrm
            // 
            this.chkPartCrm.AutoSize = true;
            this.chkPartCrm.BackColor = System.Drawing.Color.White;
            this.chkPartCrm.Location = new System.Drawing.Point(198, 315);
            this.chkPartCrm.Name = "chkPartCrm";
            this.chkPartCrm.Size = new System.Drawing.Size(94, 17);
            this.chkPartCrm.TabIndex = 69;
            this.chkPartCrm.Text = "Participa CRM";
            this.chkPartCrm.UseVisualStyleBackColor = false;
            // 
            // rbPesFisIE
            // 
            this.rbPesFisIE.AutoSize = true;
            this.rbPesFisIE.BackColor = System.Drawing.Color.Transparent;
            this.rbPesFisIE.Location = new System.Drawing.Point(254, 3);
            this.rbPesFisIE.Name = "rbPesFisIE";
            this.rbPesFisIE.Size = new System.Drawing.Size(126, 17);
            this.rbPesFisIE.TabIndex = 68;
            this.rbPesFisIE.Text = "Pessoa Fisica com IE";
            this.rbPesFisIE.UseVisualStyleBackColor = false;
            this.rbPesFisIE.CheckedChanged += new System.EventHandler(this.rbPesFisIE_CheckedChanged);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Location = new System.Drawing.Point(419, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(601, 434);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 67;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.PanelConv);
            this.panelEx2.Controls.Add(this.label26);
            this.panelEx2.Controls.Add(this.lblConvenio);
            this.panelEx2.Controls.Add(this.btnAdmConv);
            this.panelEx2.Location = new System.Drawing.Point(3, 3);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(594, 165);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // PanelConv
            // 
            this.PanelConv.BackColor = System.Drawing.Color.White;
            this.PanelConv.Controls.Add(this.txtMatricula);
            this.PanelConv.Controls.Add(this.cmbEmpresasConv);
            this.PanelConv.Controls.Add(this.label9);
            this.PanelConv.Controls.Add(this.txtCompras);
            this.PanelConv.Controls.Add(this.txtLimite);
            this.PanelConv.Controls.Add(this.label17);
            this.PanelConv.Controls.Add(this.txtSaldo);
            this.PanelConv.Controls.Add(this.txtMotivo);
            this.PanelConv.Controls.Add(this.pnAdmConv);
            this.PanelConv.Controls.Add(this.label32);
            this.PanelConv.Controls.Add(this.label31);
            this.PanelConv.Controls.Add(this.cmbStatusConv);
            this.PanelConv.Controls.Add(this.label15);
            this.PanelConv.Controls.Add(this.label16);
            this.PanelConv.Controls.Add(this.label18);
            this.PanelConv.Enabled = false;
            this.PanelConv.Location = new System.Drawing.Point(3, 31);
            this.PanelConv.Name = "PanelConv";
            this.PanelConv.Size = new System.Drawing.Size(588, 131);
            this.PanelConv.TabIndex = 10025;
            // 
            // txtMatricula
            // 
            this.txtMatricula.Location = new System.Drawing.Point(232, 48);
            this.txtMatricula.Name = "txtMatricula";
            this.txtMatricula.Size = new System.Drawing.Size(113, 20);
            this.txtMatricula.TabIndex = 10027;
            // 
            // cmbEmpresasConv
            // 
            this.cmbEmpresasConv.FormattingEnabled = true;
            this.cmbEmpresasConv.Location = new System.Drawing.Point(60, 14);
            this.cmbEmpresasConv.Name = "cmbEmpresasConv";
            this.cmbEmpresasConv.Size = new System.Drawing.Size(341, 21);
            this.cmbEmpresasConv.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Empresa";
            // 
            // txtCompras
            // 
            this.txtCompras.Enabled = false;
            this.txtCompras.Location = new System.Drawing.Point(466, 44);
            this.txtCompras.Name = "txtCompras";
            this.txtCompras.Size = new System.Drawing.Size(95, 21);
            this.txtCompras.TabIndex = 7;
            this.txtCompras.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.txtCompras.ToolTip.Size = new System.Drawing.Size(350, 120);
            // 
            // txtLimite
            // 
            this.txtLimite.AccessibleDescription = "IN";
            this.txtLimite.Enabled = false;
            this.txtLimite.Location = new System.Drawing.Point(466, 14);
            this.txtLimite.Name = "txtLimite";
            this.txtLimite.Size = new System.Drawing.Size(95, 21);
            this.txtLimite.TabIndex = 6;
            this.txtLimite.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.txtLimite.ToolTip.Size = new System.Drawing.Size(350, 120);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(404, 79);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 16);
            this.label17.TabIndex = 5;
            this.label17.Text = "Saldo";
            // 
            // txtSaldo
            // 
            this.txtSaldo.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.txtSaldo.Border = false;
            this.txtSaldo.Enabled = false;
            this.txtSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaldo.ForeColor = System.Drawing.Color.White;
            this.txtSaldo.Location = new System.Drawing.Point(466, 75);
            this.txtSaldo.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.Size = new System.Drawing.Size(95, 30);
            this.txtSaldo.TabIndex = 8;
            this.txtSaldo.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.txtSaldo.ToolTip.Size = new System.Drawing.Size(350, 120);
            // 
            // txtMotivo
            // 
            this.txtMotivo.Location = new System.Drawing.Point(62, 81);
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(332, 20);
            this.txtMotivo.TabIndex = 15;
            // 
            // pnAdmConv
            // 
            this.pnAdmConv.Controls.Add(this.btnGravarConv);
            this.pnAdmConv.Location = new System.Drawing.Point(356, 41);
            this.pnAdmConv.Name = "pnAdmConv";
            this.pnAdmConv.Size = new System.Drawing.Size(45, 36);
            this.pnAdmConv.TabIndex = 10025;
            this.pnAdmConv.Visible = false;
            // 
            // btnGravarConv
            // 
            this.btnGravarConv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGravarConv.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGravarConv.Image = global::Balcao.Properties.Resources._24X24Save;
            this.btnGravarConv.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnGravarConv.Location = new System.Drawing.Point(12, 3);
            this.btnGravarConv.Name = "btnGravarConv";
            this.btnGravarConv.Size = new System.Drawing.Size(26, 26);
            this.btnGravarConv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGravarConv.TabIndex = 10026;
            this.btnGravarConv.Click += new System.EventHandler(this.btnGravarConv_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(176, 50);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(50, 13);
            this.label32.TabIndex = 10026;
            this.label32.Text = "Matricula";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(9, 84);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(39, 13);
            this.label31.TabIndex = 14;
            this.label31.Text = "Motivo";
            // 
            // cmbStatusConv
            // 
            this.cmbStatusConv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatusConv.FormattingEnabled = true;
            this.cmbStatusConv.Items.AddRange(new object[] {
            "ATIVO",
            "BLOQUEADO"});
            this.cmbStatusConv.Location = new System.Drawing.Point(62, 47);
            this.cmbStatusConv.Name = "cmbStatusConv";
            this.cmbStatusConv.Size = new System.Drawing.Size(108, 21);
            this.cmbStatusConv.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(401, 17);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 16);
            this.label15.TabIndex = 3;
            this.label15.Text = "Limite";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(401, 48);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 16);
            this.label16.TabIndex = 4;
            this.label16.Text = "Compras";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 51);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(37, 13);
            this.label18.TabIndex = 12;
            this.label18.Text = "Status";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Blue;
            this.label26.Location = new System.Drawing.Point(238, 2);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(99, 24);
            this.label26.TabIndex = 1;
            this.label26.Text = "Convênio";
            // 
            // lblConvenio
            // 
            this.lblConvenio.AutoSize = true;
            this.lblConvenio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConvenio.ForeColor = System.Drawing.Color.Red;
            this.lblConvenio.Location = new System.Drawing.Point(193, 88);
            this.lblConvenio.Name = "lblConvenio";
            this.lblConvenio.Size = new System.Drawing.Size(211, 20);
            this.lblConvenio.TabIndex = 0;
            this.lblConvenio.Text = "Cliente não e conveniado";
            // 
            // btnAdmConv
            // 
            this.btnAdmConv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdmConv.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdmConv.Image = global::Balcao.Properties.Resources.LogoutVST;
            this.btnAdmConv.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnAdmConv.Location = new System.Drawing.Point(489, 1);
            this.btnAdmConv.Name = "btnAdmConv";
            this.btnAdmConv.Size = new System.Drawing.Size(40, 24);
            this.btnAdmConv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdmConv.TabIndex = 10024;
            this.btnAdmConv.Tooltip = "Adicionar";
            this.btnAdmConv.Click += new System.EventHandler(this.btnAdmConv_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.panel1);
            this.panelEx3.Controls.Add(this.label27);
            this.panelEx3.Controls.Add(this.label28);
            this.panelEx3.Location = new System.Drawing.Point(3, 168);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(594, 165);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.cmbBendeficio);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.dgCartoes);
            this.panel1.Controls.Add(this.txtNumCartBen);
            this.panel1.Controls.Add(this.btnImprimir);
            this.panel1.Controls.Add(this.btnAdicionar);
            this.panel1.Controls.Add(this.btnEcluir);
            this.panel1.Location = new System.Drawing.Point(3, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(588, 131);
            this.panel1.TabIndex = 10025;
            // 
            // cmbBendeficio
            // 
            this.cmbBendeficio.FormattingEnabled = true;
            this.cmbBendeficio.Location = new System.Drawing.Point(57, 7);
            this.cmbBendeficio.Name = "cmbBendeficio";
            this.cmbBendeficio.Size = new System.Drawing.Size(216, 21);
            this.cmbBendeficio.TabIndex = 10028;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 10);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(51, 13);
            this.label19.TabIndex = 10027;
            this.label19.Text = "Beneficio";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(279, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 13);
            this.label20.TabIndex = 13;
            this.label20.Text = "Cartao";
            // 
            // dgCartoes
            // 
            this.dgCartoes.AlternatingColors = true;
            this.dgCartoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dgCartoes_DesignTimeLayout.LayoutString = resources.GetString("dgCartoes_DesignTimeLayout.LayoutString");
            this.dgCartoes.DesignTimeLayout = dgCartoes_DesignTimeLayout;
            this.dgCartoes.GroupByBoxVisible = false;
            this.dgCartoes.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dgCartoes.Location = new System.Drawing.Point(4, 31);
            this.dgCartoes.Name = "dgCartoes";
            this.dgCartoes.RowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dgCartoes.Size = new System.Drawing.Size(579, 88);
            this.dgCartoes.TabIndex = 10026;
            this.dgCartoes.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgCartoes.TotalRowFormatStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgCartoes.TotalRowFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.UseAlpha;
            this.dgCartoes.TotalRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgCartoes.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dgCartoes.TotalRowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.dgCartoes.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgCartoes.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dgCartoes.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dgCartoes_FormattingRow);
            // 
            // txtNumCartBen
            // 
            this.txtNumCartBen.Location = new System.Drawing.Point(323, 7);
            this.txtNumCartBen.Name = "txtNumCartBen";
            this.txtNumCartBen.Size = new System.Drawing.Size(155, 21);
            this.txtNumCartBen.TabIndex = 14;
            this.txtNumCartBen.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.txtNumCartBen.ToolTip.Size = new System.Drawing.Size(350, 120);
            this.txtNumCartBen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumCartBen_KeyPress);
            // 
            // btnImprimir
            // 
            this.btnImprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImprimir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnImprimir.Image = global::Balcao.Properties.Resources.impRank;
            this.btnImprimir.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnImprimir.Location = new System.Drawing.Point(550, 5);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(26, 26);
            this.btnImprimir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnImprimir.TabIndex = 10025;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdicionar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdicionar.Image = global::Balcao.Properties.Resources.Adicionar2;
            this.btnAdicionar.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnAdicionar.Location = new System.Drawing.Point(486, 5);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(26, 26);
            this.btnAdicionar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdicionar.TabIndex = 10023;
            this.btnAdicionar.Tooltip = "Adicionar";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnEcluir
            // 
            this.btnEcluir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEcluir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEcluir.Image = global::Balcao.Properties.Resources.Delete1;
            this.btnEcluir.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnEcluir.Location = new System.Drawing.Point(518, 5);
            this.btnEcluir.Name = "btnEcluir";
            this.btnEcluir.Size = new System.Drawing.Size(26, 26);
            this.btnEcluir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEcluir.TabIndex = 10024;
            this.btnEcluir.Tooltip = "Excluir";
            this.btnEcluir.Click += new System.EventHandler(this.btnEcluir_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Blue;
            this.label27.Location = new System.Drawing.Point(238, 2);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(107, 24);
            this.label27.TabIndex = 1;
            this.label27.Text = "Beneficios";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(193, 88);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(211, 20);
            this.label28.TabIndex = 0;
            this.label28.Text = "Cliente não e conveniado";
            // 
            // txtCodPessoa
            // 
            this.txtCodPessoa.Location = new System.Drawing.Point(71, 36);
            this.txtCodPessoa.MaxLength = 50;
            this.txtCodPessoa.Name = "txtCodPessoa";
            this.txtCodPessoa.Size = new System.Drawing.Size(131, 20);
            this.txtCodPessoa.TabIndex = 66;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(6, 36);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 13);
            this.label24.TabIndex = 65;
            this.label24.Text = "Código";
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Image = global::Balcao.Properties.Resources.CabNF;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "Dados Gerais";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.panelEx4);
            this.superTabControlPanel3.Controls.Add(this.panel2);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 46);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(1022, 440);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.buttonX3);
            this.panelEx4.Controls.Add(this.rbVendConvAber);
            this.panelEx4.Controls.Add(this.rbCompConvTod);
            this.panelEx4.Controls.Add(this.label29);
            this.panelEx4.Controls.Add(this.label30);
            this.panelEx4.Controls.Add(this.buttonX2);
            this.panelEx4.Controls.Add(this.label34);
            this.panelEx4.Controls.Add(this.dtPerCConvFim);
            this.panelEx4.Controls.Add(this.dtPerCConvIni);
            this.panelEx4.Controls.Add(this.label35);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1022, 65);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx4.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx4.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx4.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx4.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx4.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx4.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx4.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx4.TabIndex = 317;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Image = global::Balcao.Properties.Resources.Error;
            this.buttonX3.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.buttonX3.Location = new System.Drawing.Point(913, 12);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(92, 47);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 10023;
            this.buttonX3.Text = "Cancelar Aut.";
            this.buttonX3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX3.Tooltip = "Consultar";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // rbVendConvAber
            // 
            this.rbVendConvAber.AutoSize = true;
            this.rbVendConvAber.Checked = true;
            this.rbVendConvAber.Location = new System.Drawing.Point(675, 35);
            this.rbVendConvAber.Name = "rbVendConvAber";
            this.rbVendConvAber.Size = new System.Drawing.Size(73, 17);
            this.rbVendConvAber.TabIndex = 10022;
            this.rbVendConvAber.TabStop = true;
            this.rbVendConvAber.Text = "Em aberto";
            this.rbVendConvAber.UseVisualStyleBackColor = true;
            // 
            // rbCompConvTod
            // 
            this.rbCompConvTod.AutoSize = true;
            this.rbCompConvTod.Location = new System.Drawing.Point(675, 12);
            this.rbCompConvTod.Name = "rbCompConvTod";
            this.rbCompConvTod.Size = new System.Drawing.Size(55, 17);
            this.rbCompConvTod.TabIndex = 10021;
            this.rbCompConvTod.Text = "Todos";
            this.rbCompConvTod.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Blue;
            this.label29.Location = new System.Drawing.Point(65, 29);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(0, 16);
            this.label29.TabIndex = 10019;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(3, 29);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(56, 16);
            this.label30.TabIndex = 10018;
            this.label30.Text = "Cliente";
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Image = global::Balcao.Properties.Resources.Pesquisa;
            this.buttonX2.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.buttonX2.Location = new System.Drawing.Point(804, 12);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(92, 47);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 10017;
            this.buttonX2.Text = "Consultar";
            this.buttonX2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX2.Tooltip = "Consultar";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(515, 29);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(27, 16);
            this.label34.TabIndex = 3;
            this.label34.Text = "ate";
            // 
            // dtPerCConvFim
            // 
            this.dtPerCConvFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPerCConvFim.Location = new System.Drawing.Point(549, 25);
            this.dtPerCConvFim.Name = "dtPerCConvFim";
            this.dtPerCConvFim.Size = new System.Drawing.Size(105, 20);
            this.dtPerCConvFim.TabIndex = 2;
            // 
            // dtPerCConvIni
            // 
            this.dtPerCConvIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPerCConvIni.Location = new System.Drawing.Point(404, 25);
            this.dtPerCConvIni.Name = "dtPerCConvIni";
            this.dtPerCConvIni.Size = new System.Drawing.Size(105, 20);
            this.dtPerCConvIni.TabIndex = 1;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(335, 29);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(63, 16);
            this.label35.TabIndex = 0;
            this.label35.Text = "Periodo";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgProdCompConv);
            this.panel2.Controls.Add(this.dgComprasConv);
            this.panel2.Location = new System.Drawing.Point(0, 65);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1022, 366);
            this.panel2.TabIndex = 318;
            // 
            // dgProdCompConv
            // 
            this.dgProdCompConv.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgProdCompConv.AlternatingColors = true;
            this.dgProdCompConv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgProdCompConv.DynamicFiltering = true;
            this.dgProdCompConv.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dgProdCompConv.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgProdCompConv.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgProdCompConv.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgProdCompConv.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgProdCompConv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgProdCompConv.GridLines = Janus.Windows.GridEX.GridLines.Default;
            this.dgProdCompConv.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgProdCompConv.GroupByBoxVisible = false;
            this.dgProdCompConv.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.dgProdCompConv.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.dgProdCompConv.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dgProdCompConv_Layout_0.Description = "tes";
            dgProdCompConv_Layout_0.IsCurrentLayout = true;
            dgProdCompConv_Layout_0.Key = "Grid1";
            dgProdCompConv_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgProdCompConv_Layout_0_Reference_0.Instance")));
            dgProdCompConv_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgProdCompConv_Layout_0_Reference_1.Instance")));
            dgProdCompConv_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgProdCompConv_Layout_0_Reference_0,
            dgProdCompConv_Layout_0_Reference_1});
            dgProdCompConv_Layout_0.LayoutString = resources.GetString("dgProdCompConv_Layout_0.LayoutString");
            this.dgProdCompConv.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgProdCompConv_Layout_0});
            this.dgProdCompConv.Location = new System.Drawing.Point(8, 258);
            this.dgProdCompConv.Name = "dgProdCompConv";
            this.dgProdCompConv.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgProdCompConv.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgProdCompConv.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgProdCompConv.SelectedFormatStyle.BackgroundImage")));
            this.dgProdCompConv.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgProdCompConv.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgProdCompConv.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgProdCompConv.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgProdCompConv.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgProdCompConv.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgProdCompConv.Size = new System.Drawing.Size(1022, 125);
            this.dgProdCompConv.TabIndex = 317;
            this.dgProdCompConv.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgProdCompConv.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgProdCompConv.UseGroupRowSelector = true;
            this.dgProdCompConv.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // dgComprasConv
            // 
            this.dgComprasConv.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgComprasConv.AlternatingColors = true;
            this.dgComprasConv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgComprasConv.DynamicFiltering = true;
            this.dgComprasConv.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dgComprasConv.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgComprasConv.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgComprasConv.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgComprasConv.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgComprasConv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgComprasConv.GridLines = Janus.Windows.GridEX.GridLines.Default;
            this.dgComprasConv.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgComprasConv.GroupByBoxVisible = false;
            this.dgComprasConv.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.dgComprasConv.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.dgComprasConv.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dgComprasConv_Layout_0.Description = "tes";
            dgComprasConv_Layout_0.IsCurrentLayout = true;
            dgComprasConv_Layout_0.Key = "Grid1";
            dgComprasConv_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgComprasConv_Layout_0_Reference_0.Instance")));
            dgComprasConv_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgComprasConv_Layout_0_Reference_1.Instance")));
            dgComprasConv_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgComprasConv_Layout_0_Reference_0,
            dgComprasConv_Layout_0_Reference_1});
            dgComprasConv_Layout_0.LayoutString = resources.GetString("dgComprasConv_Layout_0.LayoutString");
            this.dgComprasConv.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgComprasConv_Layout_0});
            this.dgComprasConv.Location = new System.Drawing.Point(0, 0);
            this.dgComprasConv.Name = "dgComprasConv";
            this.dgComprasConv.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgComprasConv.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgComprasConv.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgComprasConv.SelectedFormatStyle.BackgroundImage")));
            this.dgComprasConv.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgComprasConv.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgComprasConv.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgComprasConv.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgComprasConv.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgComprasConv.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgComprasConv.Size = new System.Drawing.Size(1022, 252);
            this.dgComprasConv.TabIndex = 316;
            this.dgComprasConv.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgComprasConv.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgComprasConv.UseGroupRowSelector = true;
            this.dgComprasConv.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dgComprasConv.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dgComprasConv_FormattingRow);
            this.dgComprasConv.CurrentCellChanged += new System.EventHandler(this.dgComprasConv_CurrentCellChanged);
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Image = global::Balcao.Properties.Resources._32X32Calcular;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "&Compras Convênio (Alt+C)";
            this.superTabItem3.Visible = false;
            this.superTabItem3.Click += new System.EventHandler(this.superTabItem3_Click);
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.dgUsoContinuo);
            this.superTabControlPanel4.Controls.Add(this.panelEx6);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(1022, 486);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabItem4;
            // 
            // dgUsoContinuo
            // 
            this.dgUsoContinuo.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgUsoContinuo.AlternatingColors = true;
            this.dgUsoContinuo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgUsoContinuo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgUsoContinuo.DynamicFiltering = true;
            this.dgUsoContinuo.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dgUsoContinuo.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgUsoContinuo.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgUsoContinuo.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgUsoContinuo.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgUsoContinuo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgUsoContinuo.GridLines = Janus.Windows.GridEX.GridLines.Default;
            this.dgUsoContinuo.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgUsoContinuo.GroupByBoxVisible = false;
            this.dgUsoContinuo.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.dgUsoContinuo.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.dgUsoContinuo.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dgUsoContinuo_Layout_0.Description = "tes";
            dgUsoContinuo_Layout_0.IsCurrentLayout = true;
            dgUsoContinuo_Layout_0.Key = "Grid1";
            dgUsoContinuo_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgUsoContinuo_Layout_0_Reference_0.Instance")));
            dgUsoContinuo_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgUsoContinuo_Layout_0_Reference_1.Instance")));
            dgUsoContinuo_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgUsoContinuo_Layout_0_Reference_0,
            dgUsoContinuo_Layout_0_Reference_1});
            dgUsoContinuo_Layout_0.LayoutString = resources.GetString("dgUsoContinuo_Layout_0.LayoutString");
            this.dgUsoContinuo.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgUsoContinuo_Layout_0});
            this.dgUsoContinuo.Location = new System.Drawing.Point(0, 65);
            this.dgUsoContinuo.Name = "dgUsoContinuo";
            this.dgUsoContinuo.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgUsoContinuo.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgUsoContinuo.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgUsoContinuo.SelectedFormatStyle.BackgroundImage")));
            this.dgUsoContinuo.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgUsoContinuo.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgUsoContinuo.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgUsoContinuo.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgUsoContinuo.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgUsoContinuo.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgUsoContinuo.Size = new System.Drawing.Size(1022, 421);
            this.dgUsoContinuo.TabIndex = 320;
            this.dgUsoContinuo.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgUsoContinuo.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgUsoContinuo.UseGroupRowSelector = true;
            this.dgUsoContinuo.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.label36);
            this.panelEx6.Controls.Add(this.label37);
            this.panelEx6.Controls.Add(this.buttonX1);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(1022, 65);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx6.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx6.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx6.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx6.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx6.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx6.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx6.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx6.TabIndex = 319;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Blue;
            this.label36.Location = new System.Drawing.Point(65, 29);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(0, 16);
            this.label36.TabIndex = 10019;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(298, 29);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(222, 16);
            this.label37.TabIndex = 10018;
            this.label37.Text = "Medicamentos de uso continuo";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Image = global::Balcao.Properties.Resources.Error;
            this.buttonX1.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.buttonX1.Location = new System.Drawing.Point(930, 12);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(78, 47);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 10017;
            this.buttonX1.Text = "Excluir";
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX1.Tooltip = "Consultar";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // superTabItem4
            // 
            this.superTabItem4.AttachedControl = this.superTabControlPanel4;
            this.superTabItem4.GlobalItem = false;
            this.superTabItem4.Image = global::Balcao.Properties.Resources.bep3;
            this.superTabItem4.Name = "superTabItem4";
            this.superTabItem4.Text = "Uso Continuo";
            this.superTabItem4.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.abrirVendaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(131, 26);
            // 
            // abrirVendaToolStripMenuItem
            // 
            this.abrirVendaToolStripMenuItem.Name = "abrirVendaToolStripMenuItem";
            this.abrirVendaToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.abrirVendaToolStripMenuItem.Text = "Abrir Venda";
            this.abrirVendaToolStripMenuItem.Click += new System.EventHandler(this.abrirVendaToolStripMenuItem_Click);
            // 
            // FrmCadPessoa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(1024, 572);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCadPessoa";
            this.Text = "Cadastro de Pessoa";
            this.Activated += new System.EventHandler(this.FrmCadPessoa_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCadPessoa_FormClosing);
            this.Load += new System.EventHandler(this.FrmCadPessoa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.toolStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgHistorico)).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel1.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.PanelConv.ResumeLayout(false);
            this.PanelConv.PerformLayout();
            this.pnAdmConv.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCartoes)).EndInit();
            this.superTabControlPanel3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProdCompConv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgComprasConv)).EndInit();
            this.superTabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgUsoContinuo)).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.panelEx6.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Bar toolStrip1;
        private DevComponents.DotNetBar.ButtonItem tolNovo;
        private DevComponents.DotNetBar.ButtonItem tolSalvar;
        private DevComponents.DotNetBar.ButtonItem tolSair;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label TelFixo;
        private System.Windows.Forms.ComboBox CmbCidade;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbUf;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCEP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label CPF;
        private System.Windows.Forms.TextBox txtRG;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox msdDataNascimento;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTelefoneCelular;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton RbPessoajuritica;
        private System.Windows.Forms.RadioButton Rbpessoafisica;
        private System.Windows.Forms.MaskedTextBox maskCPF;
        private System.Windows.Forms.ComboBox cmbSexo;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.ButtonItem tolExcluir;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.TextBox txtEmail;
        private ValdaRo.Controls.STD.SoldarenTextBox txtSaldo;
        private ValdaRo.Controls.STD.SoldarenTextBox txtCompras;
        private ValdaRo.Controls.STD.SoldarenTextBox txtLimite;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label9;
        private ValdaRo.Controls.STD.SoldarenTextBox txtNumCartBen;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtcontato;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.TextBox txtTelefoneFixo;
        private DevComponents.DotNetBar.ButtonItem tolPesquisar;
        private DevComponents.DotNetBar.ButtonX btnImprimir;
        private DevComponents.DotNetBar.ButtonX btnEcluir;
        private DevComponents.DotNetBar.ButtonX btnAdicionar;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.GridEX.GridEX dgCartoes;
        private System.Windows.Forms.ComboBox cmbEmpresasConv;
        private System.Windows.Forms.Panel pnAdmConv;
        private DevComponents.DotNetBar.ButtonX btnGravarConv;
        private DevComponents.DotNetBar.ButtonX btnAdmConv;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cmbStatusConv;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbBendeficio;
        private System.Windows.Forms.TextBox txtMatricula;
        private System.Windows.Forms.Label label32;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.ButtonX btnGerarPV;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label label21;
        private DevComponents.DotNetBar.ButtonX btnConsultar;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.DateTimePicker dtDataFim;
        private System.Windows.Forms.DateTimePicker dtDataIni;
        private System.Windows.Forms.Label label33;
        public Janus.Windows.GridEX.GridEX dgHistorico;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem abrirVendaToolStripMenuItem;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        public Janus.Windows.GridEX.GridEX dgComprasConv;
        private System.Windows.Forms.RadioButton rbSintetico;
        private System.Windows.Forms.RadioButton rbAnalitico;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtCodPessoa;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Panel PanelConv;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblConvenio;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.RadioButton rbPesFisIE;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.RadioButton rbVendConvAber;
        private System.Windows.Forms.RadioButton rbCompConvTod;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.DateTimePicker dtPerCConvFim;
        private System.Windows.Forms.DateTimePicker dtPerCConvIni;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        public Janus.Windows.GridEX.GridEX dgUsoContinuo;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        private System.Windows.Forms.CheckBox chkPartCrm;
        private System.Windows.Forms.ComboBox txtBairro;
        public Janus.Windows.GridEX.GridEX dgProdCompConv;
        private DevComponents.DotNetBar.ButtonX buttonX3;
    }
}
