namespace Soldaren.Pessoa
{
    public partial class frmEmpresa : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof(Soldaren.Pessoa.frmEmpresa));
            this.bar3 = new DevComponents.DotNetBar.Bar ();
            this.txtPesquisaDados = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.btnNovo = new DevComponents.DotNetBar.ButtonItem ();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem ();
            this.btnAlterar = new DevComponents.DotNetBar.ButtonItem ();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonItem ();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem ();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel ();
            this.panelDadosImendes = new DevComponents.DotNetBar.ExpandablePanel ();
            this.txtFaixaImendes = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.chkRegimeEspecialImendes = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.txtSiglaRegimeEspecial = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.cmbRegimeTribImendes = new DevComponents.DotNetBar.Controls.ComboBoxEx ();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit ();
            this.label18 = new System.Windows.Forms.Label ();
            this.txtCnae = new DevExpress.XtraEditors.TextEdit ();
            this.label12 = new System.Windows.Forms.Label ();
            this.label13 = new System.Windows.Forms.Label ();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit ();
            this.label19 = new System.Windows.Forms.Label ();
            this.label16 = new System.Windows.Forms.Label ();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit ();
            this.label20 = new System.Windows.Forms.Label ();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit ();
            this.label21 = new System.Windows.Forms.Label ();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit ();
            this.label14 = new System.Windows.Forms.Label ();
            this.label22 = new System.Windows.Forms.Label ();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx ();
            this.cbbZonaPreco = new DevExpress.XtraEditors.LookUpEdit ();
            this.label11 = new System.Windows.Forms.Label ();
            this.txtAliqSN = new DevExpress.XtraEditors.ButtonEdit ();
            this.label10 = new System.Windows.Forms.Label ();
            this.cmbRegimeTrib = new DevComponents.DotNetBar.Controls.ComboBoxEx ();
            this.cmbEmail = new DevExpress.XtraEditors.LookUpEdit ();
            this.label2 = new System.Windows.Forms.Label ();
            this.txtInscrMun = new DevExpress.XtraEditors.TextEdit ();
            this.label1 = new System.Windows.Forms.Label ();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx ();
            this.txtFax = new DevExpress.XtraEditors.TextEdit ();
            this.label9 = new System.Windows.Forms.Label ();
            this.label8 = new System.Windows.Forms.Label ();
            this.cmbCidade = new DevExpress.XtraEditors.LookUpEdit ();
            this.txtNumCasa = new DevExpress.XtraEditors.TextEdit ();
            this.label7 = new System.Windows.Forms.Label ();
            this.txtBairro = new DevExpress.XtraEditors.TextEdit ();
            this.txtCnpj = new DevExpress.XtraEditors.TextEdit ();
            this.txtNomeFant = new DevExpress.XtraEditors.TextEdit ();
            this.txtRazaoSocial = new DevExpress.XtraEditors.TextEdit ();
            this.txtCep = new DevExpress.XtraEditors.TextEdit ();
            this.txtTelefone = new DevExpress.XtraEditors.TextEdit ();
            this.txtEndereco = new DevExpress.XtraEditors.TextEdit ();
            this.txtInscEst = new DevExpress.XtraEditors.TextEdit ();
            this.SkinLabel6 = new System.Windows.Forms.Label ();
            this.SkinLabel23 = new System.Windows.Forms.Label ();
            this.SkinLabel24 = new System.Windows.Forms.Label ();
            this.SkinLabel26 = new System.Windows.Forms.Label ();
            this.SkinLabel39 = new System.Windows.Forms.Label ();
            this.txtCodEmpresa = new DevExpress.XtraEditors.ButtonEdit ();
            this.label5 = new System.Windows.Forms.Label ();
            this.label6 = new System.Windows.Forms.Label ();
            this.label4 = new System.Windows.Forms.Label ();
            this.LblCodigoCliente = new System.Windows.Forms.Label ();
            this.SkinLabel25 = new System.Windows.Forms.Label ();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx ();
            this.gridEmpresa = new Janus.Windows.GridEX.GridEX ();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl ();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel ();
            this.btnSalvarLogo = new DevComponents.DotNetBar.ButtonX ();
            this.bar1 = new DevComponents.DotNetBar.Bar ();
            this.chkNReplic = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.lblEmpresaAtu = new DevComponents.DotNetBar.LabelX ();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem ();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem ();
            this.controlContainerItem4 = new DevComponents.DotNetBar.ControlContainerItem ();
            this.superTabControl2 = new DevComponents.DotNetBar.SuperTabControl ();
            this.superTabControlPanel9 = new DevComponents.DotNetBar.SuperTabControlPanel ();
            this.groupBox2 = new System.Windows.Forms.GroupBox ();
            this.label27 = new System.Windows.Forms.Label ();
            this.label24 = new System.Windows.Forms.Label ();
            this.cmbIntegracao = new System.Windows.Forms.ComboBox ();
            this.btnSalvarConfigFarmaciasApp = new System.Windows.Forms.Button ();
            this.label25 = new System.Windows.Forms.Label ();
            this.txtClienteSecret = new System.Windows.Forms.TextBox ();
            this.txtClientId = new System.Windows.Forms.TextBox ();
            this.label26 = new System.Windows.Forms.Label ();
            this.groupBox1 = new System.Windows.Forms.GroupBox ();
            this.label23 = new System.Windows.Forms.Label ();
            this.cmbModoApiQuero = new System.Windows.Forms.ComboBox ();
            this.btnSalvarDadosApiQuero = new System.Windows.Forms.Button ();
            this.label15 = new System.Windows.Forms.Label ();
            this.txtPlaceIdApiQuero = new System.Windows.Forms.TextBox ();
            this.txtTokenApiQuero = new System.Windows.Forms.TextBox ();
            this.label17 = new System.Windows.Forms.Label ();
            this.BtnInfoDiretorioReceitasIMS = new DevExpress.XtraEditors.SimpleButton ();
            this.txtDiretorioArquivosReceitasIMS = new DevExpress.XtraEditors.ButtonEdit ();
            this.labelX36 = new DevComponents.DotNetBar.LabelX ();
            this.BtnInfoDiretorioReceitasCloseup = new DevExpress.XtraEditors.SimpleButton ();
            this.BtnInfoDiretorioDemandasCloseup = new DevExpress.XtraEditors.SimpleButton ();
            this.BtnInformacaoDiretorio = new DevExpress.XtraEditors.SimpleButton ();
            this.txtDiretorioArquivosDemandasIMS = new DevExpress.XtraEditors.ButtonEdit ();
            this.txtDiretorioArquivosReceitasCLOSEUP = new DevExpress.XtraEditors.ButtonEdit ();
            this.txtDiretorioArquivosDemandasCLOSEUP = new DevExpress.XtraEditors.ButtonEdit ();
            this.labelX35 = new DevComponents.DotNetBar.LabelX ();
            this.labelX34 = new DevComponents.DotNetBar.LabelX ();
            this.labelX33 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX25 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.textBoxX24 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX32 = new DevComponents.DotNetBar.LabelX ();
            this.labelX31 = new DevComponents.DotNetBar.LabelX ();
            this.labelX30 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX23 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.groupAbcFarma = new System.Windows.Forms.GroupBox ();
            this.btnAbcFarma = new System.Windows.Forms.Button ();
            this.lblUsuarioAbcFarma = new System.Windows.Forms.Label ();
            this.txtSenhaAbcFarma = new System.Windows.Forms.TextBox ();
            this.txtUsuarioAbcFarma = new System.Windows.Forms.TextBox ();
            this.lblSenhaAbcFarma = new System.Windows.Forms.Label ();
            this.chkSalvarArquivosImendes = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.txtLimiteMaxProdutos = new DevExpress.XtraEditors.SpinEdit ();
            this.lblLimiteDeConsulta = new DevComponents.DotNetBar.LabelX ();
            this.labelX29 = new DevComponents.DotNetBar.LabelX ();
            this.cmbEmpresaConsultoriaTributaria = new DevComponents.DotNetBar.Controls.ComboBoxEx ();
            this.tpageServicos = new DevComponents.DotNetBar.SuperTabItem ();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel ();
            this.checkBoxX64 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX62 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX58 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX57 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX51 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX50 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX45 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX46 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX42 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX41 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX39 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX35 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX33 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX31 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl ();
            this.checkBoxX30 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX26 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX24 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX22 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX19 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX8 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX21 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.labelX6 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX5 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX4 = new DevComponents.DotNetBar.LabelX ();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx ();
            this.comboItem3 = new DevComponents.Editors.ComboItem ();
            this.comboItem4 = new DevComponents.Editors.ComboItem ();
            this.labelX3 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX2 = new DevComponents.DotNetBar.LabelX ();
            this.labelX1 = new DevComponents.DotNetBar.LabelX ();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx ();
            this.comboItem1 = new DevComponents.Editors.ComboItem ();
            this.comboItem2 = new DevComponents.Editors.ComboItem ();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.checkBoxX7 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX6 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.txtBCA = new DevExpress.XtraEditors.SpinEdit ();
            this.dtHorarioEnvioRmd = new DevExpress.XtraEditors.TimeEdit ();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem ();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel ();
            this.checkBoxX66 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.sePercentualMaximo = new DevExpress.XtraEditors.SpinEdit ();
            this.checkBoxX65 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX63 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX61 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX60 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX59 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX56 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX55 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX54 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX53 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX52 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX49 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX48 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX47 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX43 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX40 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX38 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX37 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX34 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX29 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX28 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX27 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX25 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX32 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX20 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX16 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX17 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX18 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX15 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX14 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX13 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX12 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX11 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX10 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX9 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.superTabItem4 = new DevComponents.DotNetBar.SuperTabItem ();
            this.superTabControlPanel11 = new DevComponents.DotNetBar.SuperTabControlPanel ();
            this.btnAplicar = new DevExpress.XtraEditors.SimpleButton ();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl ();
            this.btnPesquisarConv = new DevExpress.XtraEditors.SimpleButton ();
            this.txtExcessoes = new System.Windows.Forms.TextBox ();
            this.tabExcessoesConv = new DevComponents.DotNetBar.SuperTabItem ();
            this.superTabControlPanel8 = new DevComponents.DotNetBar.SuperTabControlPanel ();
            this.cmbCentroCustoPagar = new DevComponents.DotNetBar.Controls.ComboBoxEx ();
            this.comboItem7 = new DevComponents.Editors.ComboItem ();
            this.comboItem8 = new DevComponents.Editors.ComboItem ();
            this.labelX27 = new DevComponents.DotNetBar.LabelX ();
            this.labelX26 = new DevComponents.DotNetBar.LabelX ();
            this.labelX25 = new DevComponents.DotNetBar.LabelX ();
            this.cmbCentroCustoReceber = new DevComponents.DotNetBar.Controls.ComboBoxEx ();
            this.comboItem5 = new DevComponents.Editors.ComboItem ();
            this.comboItem6 = new DevComponents.Editors.ComboItem ();
            this.labelX24 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX22 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX18 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX16 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.checkBoxX36 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.tpageCompra = new DevComponents.DotNetBar.SuperTabItem ();
            this.superTabControlPanel7 = new DevComponents.DotNetBar.SuperTabControlPanel ();
            this.labelX28 = new DevComponents.DotNetBar.LabelX ();
            this.labelX19 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX17 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX20 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX18 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX21 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX19 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX22 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX20 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX23 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX21 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX16 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX14 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX17 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX15 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX14 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX12 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX15 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX13 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX13 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX11 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX12 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX10 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.superTabItem5 = new DevComponents.DotNetBar.SuperTabItem ();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel ();
            this.labelX11 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX9 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX10 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX8 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX9 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX7 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.labelX8 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX6 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.SPED = new DevComponents.DotNetBar.SuperTabItem ();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel ();
            this.checkBoxX23 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX ();
            this.labelX7 = new DevComponents.DotNetBar.LabelX ();
            this.textBoxX5 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.label3 = new System.Windows.Forms.Label ();
            this.txtDiretorio = new DevExpress.XtraEditors.ButtonEdit ();
            this.Loja = new DevComponents.DotNetBar.SuperTabItem ();
            this.superTabControlPanel10 = new DevComponents.DotNetBar.SuperTabControlPanel ();
            this.tipoComissao6 = new System.Windows.Forms.RadioButton ();
            this.tipoComissao5 = new System.Windows.Forms.RadioButton ();
            this.tipoComissao4 = new System.Windows.Forms.RadioButton ();
            this.tipoComissao3 = new System.Windows.Forms.RadioButton ();
            this.tipoComissao2 = new System.Windows.Forms.RadioButton ();
            this.tipoComissao1 = new System.Windows.Forms.RadioButton ();
            this.superTabItem7 = new DevComponents.DotNetBar.SuperTabItem ();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem ();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel ();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem ();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem ();
            this.superTabItem6 = new DevComponents.DotNetBar.SuperTabItem ();
            this.tpCompras = new DevComponents.DotNetBar.SuperTabControlPanel ();
            this.maskCNPJ = new System.Windows.Forms.MaskedTextBox ();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit ();
            this.bar3.SuspendLayout ();
            this.expandablePanel1.SuspendLayout ();
            this.panelDadosImendes.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtCnae.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.cbbZonaPreco.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliqSN.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmail.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtInscrMun.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCidade.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCasa.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtBairro.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtCnpj.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeFant.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtRazaoSocial.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtCep.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtInscEst.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodEmpresa.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpresa)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit ();
            this.superTabControl1.SuspendLayout ();
            this.superTabControlPanel2.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit ();
            this.bar1.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl2)).BeginInit ();
            this.superTabControl2.SuspendLayout ();
            this.superTabControlPanel9.SuspendLayout ();
            this.groupBox2.SuspendLayout ();
            this.groupBox1.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorioArquivosReceitasIMS.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorioArquivosDemandasIMS.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorioArquivosReceitasCLOSEUP.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorioArquivosDemandasCLOSEUP.Properties)).BeginInit ();
            this.groupAbcFarma.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimiteMaxProdutos.Properties)).BeginInit ();
            this.superTabControlPanel3.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.txtBCA.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.dtHorarioEnvioRmd.Properties)).BeginInit ();
            this.superTabControlPanel4.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.sePercentualMaximo.Properties)).BeginInit ();
            this.superTabControlPanel11.SuspendLayout ();
            this.superTabControlPanel8.SuspendLayout ();
            this.superTabControlPanel7.SuspendLayout ();
            this.superTabControlPanel6.SuspendLayout ();
            this.superTabControlPanel5.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorio.Properties)).BeginInit ();
            this.superTabControlPanel10.SuspendLayout ();
            this.superTabControlPanel1.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // bar3
            // 
            this.bar3.AccessibleDescription = "Navigation (bar3)";
            this.bar3.AccessibleName = "Navigation";
            this.bar3.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar3.Controls.Add (this.txtPesquisaDados);
            this.bar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar3.DockLine = 1;
            this.bar3.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar3.Font = new System.Drawing.Font ("Segoe UI", 9F);
            this.bar3.IsMaximized = false;
            this.bar3.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
            this.btnNovo,
            this.btnGravar,
            this.btnAlterar,
            this.btnConsultar});
            this.bar3.Location = new System.Drawing.Point (0, 0);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size (1132, 57);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 293;
            this.bar3.TabStop = false;
            this.bar3.Text = "Navigation";
            // 
            // txtPesquisaDados
            // 
            this.txtPesquisaDados.Border.Class = "TextBoxBorder";
            this.txtPesquisaDados.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPesquisaDados.Location = new System.Drawing.Point (396, 17);
            this.txtPesquisaDados.Name = "txtPesquisaDados";
            this.txtPesquisaDados.Size = new System.Drawing.Size (224, 23);
            this.txtPesquisaDados.TabIndex = 338;
            this.txtPesquisaDados.WatermarkColor = System.Drawing.Color.FromArgb (((int)(((byte)(149)))), ((int)(((byte)(190)))), ((int)(((byte)(223)))));
            this.txtPesquisaDados.WatermarkText = "Informe o Código ou Descrição";
            this.txtPesquisaDados.TextChanged += new System.EventHandler (this.FiltrarDados);
            // 
            // btnNovo
            // 
            this.btnNovo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovo.GlobalName = "bBack";
            this.btnNovo.Image = ((System.Drawing.Image)(resources.GetObject ("btnNovo.Image")));
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler (this.btnNovo_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravar.GlobalName = "bForward";
            this.btnGravar.Image = ((System.Drawing.Image)(resources.GetObject ("btnGravar.Image")));
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler (this.btnGravarNovaEmpresa_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAlterar.Enabled = false;
            this.btnAlterar.Image = ((System.Drawing.Image)(resources.GetObject ("btnAlterar.Image")));
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Text = "Alterar";
            this.btnAlterar.Click += new System.EventHandler (this.btnAlterar_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.BeginGroup = true;
            this.btnConsultar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultar.GlobalName = "bStop";
            this.btnConsultar.Image = ((System.Drawing.Image)(resources.GetObject ("btnConsultar.Image")));
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler (this.FiltrarDados);
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add (this.panelDadosImendes);
            this.expandablePanel1.Controls.Add (this.cbbZonaPreco);
            this.expandablePanel1.Controls.Add (this.label11);
            this.expandablePanel1.Controls.Add (this.txtAliqSN);
            this.expandablePanel1.Controls.Add (this.label10);
            this.expandablePanel1.Controls.Add (this.cmbRegimeTrib);
            this.expandablePanel1.Controls.Add (this.cmbEmail);
            this.expandablePanel1.Controls.Add (this.label2);
            this.expandablePanel1.Controls.Add (this.txtInscrMun);
            this.expandablePanel1.Controls.Add (this.label1);
            this.expandablePanel1.Controls.Add (this.panelEx4);
            this.expandablePanel1.Controls.Add (this.txtFax);
            this.expandablePanel1.Controls.Add (this.label9);
            this.expandablePanel1.Controls.Add (this.label8);
            this.expandablePanel1.Controls.Add (this.cmbCidade);
            this.expandablePanel1.Controls.Add (this.txtNumCasa);
            this.expandablePanel1.Controls.Add (this.label7);
            this.expandablePanel1.Controls.Add (this.txtBairro);
            this.expandablePanel1.Controls.Add (this.txtCnpj);
            this.expandablePanel1.Controls.Add (this.txtNomeFant);
            this.expandablePanel1.Controls.Add (this.txtRazaoSocial);
            this.expandablePanel1.Controls.Add (this.txtCep);
            this.expandablePanel1.Controls.Add (this.txtTelefone);
            this.expandablePanel1.Controls.Add (this.txtEndereco);
            this.expandablePanel1.Controls.Add (this.txtInscEst);
            this.expandablePanel1.Controls.Add (this.SkinLabel6);
            this.expandablePanel1.Controls.Add (this.SkinLabel23);
            this.expandablePanel1.Controls.Add (this.SkinLabel24);
            this.expandablePanel1.Controls.Add (this.SkinLabel26);
            this.expandablePanel1.Controls.Add (this.SkinLabel39);
            this.expandablePanel1.Controls.Add (this.txtCodEmpresa);
            this.expandablePanel1.Controls.Add (this.label5);
            this.expandablePanel1.Controls.Add (this.label6);
            this.expandablePanel1.Controls.Add (this.label4);
            this.expandablePanel1.Controls.Add (this.LblCodigoCliente);
            this.expandablePanel1.Controls.Add (this.SkinLabel25);
            this.expandablePanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel1.ExpandButtonVisible = false;
            this.expandablePanel1.Location = new System.Drawing.Point (0, 59);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size (1078, 150);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 294;
            this.expandablePanel1.TitleHeight = 0;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Right;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedOuter;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "Title Bar";
            // 
            // panelDadosImendes
            // 
            this.panelDadosImendes.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDadosImendes.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDadosImendes.Controls.Add (this.txtFaixaImendes);
            this.panelDadosImendes.Controls.Add (this.chkRegimeEspecialImendes);
            this.panelDadosImendes.Controls.Add (this.txtSiglaRegimeEspecial);
            this.panelDadosImendes.Controls.Add (this.cmbRegimeTribImendes);
            this.panelDadosImendes.Controls.Add (this.textEdit5);
            this.panelDadosImendes.Controls.Add (this.label18);
            this.panelDadosImendes.Controls.Add (this.txtCnae);
            this.panelDadosImendes.Controls.Add (this.label12);
            this.panelDadosImendes.Controls.Add (this.label13);
            this.panelDadosImendes.Controls.Add (this.textEdit6);
            this.panelDadosImendes.Controls.Add (this.label19);
            this.panelDadosImendes.Controls.Add (this.label16);
            this.panelDadosImendes.Controls.Add (this.textEdit7);
            this.panelDadosImendes.Controls.Add (this.label20);
            this.panelDadosImendes.Controls.Add (this.textEdit8);
            this.panelDadosImendes.Controls.Add (this.label21);
            this.panelDadosImendes.Controls.Add (this.textEdit9);
            this.panelDadosImendes.Controls.Add (this.label14);
            this.panelDadosImendes.Controls.Add (this.label22);
            this.panelDadosImendes.Controls.Add (this.panelEx2);
            this.panelDadosImendes.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelDadosImendes.ExpandButtonVisible = false;
            this.panelDadosImendes.Location = new System.Drawing.Point (792, 31);
            this.panelDadosImendes.Name = "panelDadosImendes";
            this.panelDadosImendes.Size = new System.Drawing.Size (286, 112);
            this.panelDadosImendes.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDadosImendes.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDadosImendes.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDadosImendes.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDadosImendes.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDadosImendes.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDadosImendes.Style.GradientAngle = 90;
            this.panelDadosImendes.TabIndex = 10055;
            this.panelDadosImendes.TitleHeight = 0;
            this.panelDadosImendes.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDadosImendes.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDadosImendes.TitleStyle.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Right;
            this.panelDadosImendes.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedOuter;
            this.panelDadosImendes.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDadosImendes.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDadosImendes.TitleStyle.GradientAngle = 90;
            this.panelDadosImendes.TitleText = "Title Bar";
            this.panelDadosImendes.Visible = false;
            // 
            // txtFaixaImendes
            // 
            this.txtFaixaImendes.AccessibleDescription = "";
            this.txtFaixaImendes.Border.Class = "TextBoxBorder";
            this.txtFaixaImendes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFaixaImendes.Enabled = false;
            this.txtFaixaImendes.Location = new System.Drawing.Point (225, 57);
            this.txtFaixaImendes.Name = "txtFaixaImendes";
            this.txtFaixaImendes.Size = new System.Drawing.Size (56, 21);
            this.txtFaixaImendes.TabIndex = 10102;
            // 
            // chkRegimeEspecialImendes
            // 
            this.chkRegimeEspecialImendes.AccessibleDescription = "";
            this.chkRegimeEspecialImendes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRegimeEspecialImendes.Location = new System.Drawing.Point (6, 27);
            this.chkRegimeEspecialImendes.Name = "chkRegimeEspecialImendes";
            this.chkRegimeEspecialImendes.Size = new System.Drawing.Size (139, 24);
            this.chkRegimeEspecialImendes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkRegimeEspecialImendes.TabIndex = 10098;
            this.chkRegimeEspecialImendes.Text = "Regime Especial";
            this.chkRegimeEspecialImendes.CheckedChanged += new System.EventHandler (this.chkRegimeEspecialImendes_CheckedChanged);
            // 
            // txtSiglaRegimeEspecial
            // 
            this.txtSiglaRegimeEspecial.AccessibleDescription = "";
            this.txtSiglaRegimeEspecial.Border.Class = "TextBoxBorder";
            this.txtSiglaRegimeEspecial.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSiglaRegimeEspecial.Enabled = false;
            this.txtSiglaRegimeEspecial.Location = new System.Drawing.Point (75, 57);
            this.txtSiglaRegimeEspecial.Name = "txtSiglaRegimeEspecial";
            this.txtSiglaRegimeEspecial.Size = new System.Drawing.Size (70, 21);
            this.txtSiglaRegimeEspecial.TabIndex = 10059;
            // 
            // cmbRegimeTribImendes
            // 
            this.cmbRegimeTribImendes.DisplayMember = "Text";
            this.cmbRegimeTribImendes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbRegimeTribImendes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegimeTribImendes.FormattingEnabled = true;
            this.cmbRegimeTribImendes.ItemHeight = 16;
            this.cmbRegimeTribImendes.Location = new System.Drawing.Point (106, 85);
            this.cmbRegimeTribImendes.Name = "cmbRegimeTribImendes";
            this.cmbRegimeTribImendes.Size = new System.Drawing.Size (175, 22);
            this.cmbRegimeTribImendes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbRegimeTribImendes.TabIndex = 10055;
            this.cmbRegimeTribImendes.SelectedIndexChanged += new System.EventHandler (this.cmbRegimeTribImendes_SelectedIndexChanged);
            // 
            // textEdit5
            // 
            this.textEdit5.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textEdit5.EnterMoveNextControl = true;
            this.textEdit5.Location = new System.Drawing.Point (880, 60);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit5.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit5.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit5.Size = new System.Drawing.Size (48, 20);
            this.textEdit5.TabIndex = 10050;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Cursor = System.Windows.Forms.Cursors.Default;
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point (805, 63);
            this.label18.Name = "label18";
            this.label18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label18.Size = new System.Drawing.Size (79, 18);
            this.label18.TabIndex = 10051;
            this.label18.Text = "Senha";
            // 
            // txtCnae
            // 
            this.txtCnae.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCnae.EnterMoveNextControl = true;
            this.txtCnae.Location = new System.Drawing.Point (195, 31);
            this.txtCnae.Name = "txtCnae";
            this.txtCnae.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCnae.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCnae.Properties.Appearance.Options.UseBackColor = true;
            this.txtCnae.Properties.Appearance.Options.UseForeColor = true;
            this.txtCnae.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCnae.Properties.Mask.EditMask = "d";
            this.txtCnae.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCnae.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCnae.Size = new System.Drawing.Size (86, 20);
            this.txtCnae.TabIndex = 10039;
            this.txtCnae.EditValueChanged += new System.EventHandler (this.txtCnae_EditValueChanged);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Cursor = System.Windows.Forms.Cursors.Default;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point (148, 60);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label12.Size = new System.Drawing.Size (79, 18);
            this.label12.TabIndex = 10035;
            this.label12.Text = "Faixa iMendes";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Cursor = System.Windows.Forms.Cursors.Default;
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point (146, 34);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label13.Size = new System.Drawing.Size (79, 18);
            this.label13.TabIndex = 10040;
            this.label13.Text = "C.N.A.E.";
            // 
            // textEdit6
            // 
            this.textEdit6.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textEdit6.EnterMoveNextControl = true;
            this.textEdit6.Location = new System.Drawing.Point (880, 34);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit6.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit6.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit6.Size = new System.Drawing.Size (48, 20);
            this.textEdit6.TabIndex = 10048;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Cursor = System.Windows.Forms.Cursors.Default;
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point (805, 37);
            this.label19.Name = "label19";
            this.label19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label19.Size = new System.Drawing.Size (79, 18);
            this.label19.TabIndex = 10049;
            this.label19.Text = "Login";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Cursor = System.Windows.Forms.Cursors.Default;
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point (3, 62);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label16.Size = new System.Drawing.Size (79, 18);
            this.label16.TabIndex = 10051;
            this.label16.Text = "Sigla Regime";
            // 
            // textEdit7
            // 
            this.textEdit7.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textEdit7.EnterMoveNextControl = true;
            this.textEdit7.Location = new System.Drawing.Point (880, 108);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit7.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit7.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit7.Size = new System.Drawing.Size (48, 20);
            this.textEdit7.TabIndex = 10046;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Cursor = System.Windows.Forms.Cursors.Default;
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point (805, 111);
            this.label20.Name = "label20";
            this.label20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label20.Size = new System.Drawing.Size (79, 18);
            this.label20.TabIndex = 10047;
            this.label20.Text = "Faixa iMendes";
            // 
            // textEdit8
            // 
            this.textEdit8.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textEdit8.EnterMoveNextControl = true;
            this.textEdit8.Location = new System.Drawing.Point (910, 83);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit8.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit8.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit8.Size = new System.Drawing.Size (48, 20);
            this.textEdit8.TabIndex = 10044;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Cursor = System.Windows.Forms.Cursors.Default;
            this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label21.Location = new System.Drawing.Point (805, 85);
            this.label21.Name = "label21";
            this.label21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label21.Size = new System.Drawing.Size (99, 18);
            this.label21.TabIndex = 10045;
            this.label21.Text = "Reg. Trib. Imendes";
            // 
            // textEdit9
            // 
            this.textEdit9.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textEdit9.EnterMoveNextControl = true;
            this.textEdit9.Location = new System.Drawing.Point (690, 128);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit9.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit9.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit9.Size = new System.Drawing.Size (96, 20);
            this.textEdit9.TabIndex = 10039;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Cursor = System.Windows.Forms.Cursors.Default;
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point (3, 89);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label14.Size = new System.Drawing.Size (99, 18);
            this.label14.TabIndex = 10045;
            this.label14.Text = "Reg. Trib. Imendes";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Cursor = System.Windows.Forms.Cursors.Default;
            this.label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label22.Location = new System.Drawing.Point (643, 131);
            this.label22.Name = "label22";
            this.label22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label22.Size = new System.Drawing.Size (79, 18);
            this.label22.TabIndex = 10040;
            this.label22.Text = "C.N.A.E.";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx2.Location = new System.Drawing.Point (0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size (286, 25);
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 330;
            this.panelEx2.Text = "Dados Imendes";
            // 
            // cbbZonaPreco
            // 
            this.cbbZonaPreco.Location = new System.Drawing.Point (277, 128);
            this.cbbZonaPreco.Name = "cbbZonaPreco";
            this.cbbZonaPreco.Properties.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbZonaPreco.Properties.Columns.AddRange (new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodZona", "CÓDIGO", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "DESCRIÇAO")});
            this.cbbZonaPreco.Properties.DisplayMember = "Descricao";
            this.cbbZonaPreco.Properties.NullText = "";
            this.cbbZonaPreco.Properties.ValueMember = "CodZona";
            this.cbbZonaPreco.Size = new System.Drawing.Size (226, 20);
            this.cbbZonaPreco.TabIndex = 10030;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Cursor = System.Windows.Forms.Cursors.Default;
            this.InitializeComponentPart2 ();
            this.InitializeComponentPart3 ();
            this.InitializeComponentPart4 ();
            this.InitializeComponentPart5 ();
        }
    }
}
