/*
 * Builds the incoming-invoice screen: a toolbar above three tabs for the invoice header, the item
 * and tax entry with its item grid, and the instalments with their grid. The form holds bar3 and
 * panelEx7, panelEx7 holds tabControlNF, and each tab panel holds its own editors. The company,
 * supplier-detail and totals editors start disabled, so users read them but don't type them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Balcao.Notas
{
    public partial class frmNFEntrada : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the whole form. Each BeginInit or SuspendLayout near the top is matched by an
        /// EndInit or ResumeLayout at the end, so the settings in between are applied together. A
        /// control added here needs both halves. The two grids take their column layouts from the
        /// form's resources, not from this code.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem17 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            Janus.Windows.GridEX.GridEXLayout gridItensNota_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFEntrada));
            Janus.Windows.GridEX.GridEXLayout gridFatura_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            this.tabControlNF = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.txtFornCodigo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtEmpresaCidade = new DevExpress.XtraEditors.TextEdit();
            this.cmbEmpresaCodigo = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDataEmissao = new DevExpress.XtraEditors.DateEdit();
            this.txtNumNF = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel29 = new System.Windows.Forms.Label();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txtTotalIcms = new DevExpress.XtraEditors.TextEdit();
            this.txtDataLanc = new DevExpress.XtraEditors.DateEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.txtObservacoes = new DevExpress.XtraEditors.MemoEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTotalNF = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTotalBCIcms = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalAcrescimo = new DevExpress.XtraEditors.TextEdit();
            this.txtSerieNF = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalIPI = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTotalBaseIcmsSubst = new DevExpress.XtraEditors.TextEdit();
            this.txtFornBairro = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalIcmsSubst = new DevExpress.XtraEditors.TextEdit();
            this.txtFornCnpj = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalDesconto = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalProdutos = new DevExpress.XtraEditors.TextEdit();
            this.txtChaveNFe = new DevExpress.XtraEditors.ButtonEdit();
            this.SkinLabel41 = new System.Windows.Forms.Label();
            this.txtEmpresaCnpj = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel42 = new System.Windows.Forms.Label();
            this.SkinLabel3 = new System.Windows.Forms.Label();
            this.SkinLabel12 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SkinLabel18 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SkinLabel7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SkinLabel14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SkinLabel43 = new System.Windows.Forms.Label();
            this.txtEmpresaUF = new DevExpress.XtraEditors.TextEdit();
            this.LblCodigoCliente = new System.Windows.Forms.Label();
            this.txtEmpresaTelefone = new DevExpress.XtraEditors.TextEdit();
            this.txtEmpresaCep = new DevExpress.XtraEditors.TextEdit();
            this.txtEmpresaBairro = new DevExpress.XtraEditors.TextEdit();
            this.txtEmpresaEndereco = new DevExpress.XtraEditors.TextEdit();
            this.txtEmpresaInscrEst = new DevExpress.XtraEditors.TextEdit();
            this.txtStatusNF = new DevExpress.XtraEditors.TextEdit();
            this.txtNumLanc = new DevExpress.XtraEditors.TextEdit();
            this.txtEmpresaNome = new DevExpress.XtraEditors.TextEdit();
            this.txtFornRazaoSocial = new DevExpress.XtraEditors.TextEdit();
            this.txtFornUF = new DevExpress.XtraEditors.TextEdit();
            this.txtFornCEP = new DevExpress.XtraEditors.TextEdit();
            this.txtFornTelefone = new DevExpress.XtraEditors.TextEdit();
            this.txtFornCidade = new DevExpress.XtraEditors.TextEdit();
            this.txtFornEndereco = new DevExpress.XtraEditors.TextEdit();
            this.txtFornrInscEst = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel6 = new System.Windows.Forms.Label();
            this.SkinLabel23 = new System.Windows.Forms.Label();
            this.SkinLabel24 = new System.Windows.Forms.Label();
            this.SkinLabel25 = new System.Windows.Forms.Label();
            this.SkinLabel26 = new System.Windows.Forms.Label();
            this.SkinLabel31 = new System.Windows.Forms.Label();
            this.SkinLabel47 = new System.Windows.Forms.Label();
            this.SkinLabel30 = new System.Windows.Forms.Label();
            this.SkinLabel40 = new System.Windows.Forms.Label();
            this.SkinLabel28 = new System.Windows.Forms.Label();
            this.SkinLabel62 = new System.Windows.Forms.Label();
            this.SkinLabel64 = new System.Windows.Forms.Label();
            this.SkinLabel65 = new System.Windows.Forms.Label();
            this.SkinLabel67 = new System.Windows.Forms.Label();
            this.SkinLabel69 = new System.Windows.Forms.Label();
            this.SkinLabel1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbCabecalhoNF = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.gridItensNota = new Janus.Windows.GridEX.GridEX();
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelProdutoImposto = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.btnExcluirItem = new DevComponents.DotNetBar.ButtonX();
            this.btnIncluirItem = new DevComponents.DotNetBar.ButtonX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnAlterarItem = new DevComponents.DotNetBar.ButtonX();
            this.txtAliquotaIcms = new DevExpress.XtraEditors.TextEdit();
            this.txtAliquotaIcmsSubst = new DevExpress.XtraEditors.TextEdit();
            this.txtCFOPDescricao = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbCstIcms = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCFOPItem = new DevExpress.XtraEditors.ButtonEdit();
            this.txtBaseIcmsSubst = new DevExpress.XtraEditors.TextEdit();
            this.txtBCIcms = new DevExpress.XtraEditors.TextEdit();
            this.txtValorIcms = new DevExpress.XtraEditors.TextEdit();
            this.txtValorIPI = new DevExpress.XtraEditors.TextEdit();
            this.txtAliquotaIPI = new DevExpress.XtraEditors.TextEdit();
            this.txtValorIcmsSubst = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel57 = new System.Windows.Forms.Label();
            this.SkinLabel50 = new System.Windows.Forms.Label();
            this.SkinLabel56 = new System.Windows.Forms.Label();
            this.SkinLabel49 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.SkinLabel51 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.SkinLabel55 = new System.Windows.Forms.Label();
            this.SkinLabel54 = new System.Windows.Forms.Label();
            this.SkinLabel48 = new System.Windows.Forms.Label();
            this.txtCodProduto = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDescricaoProduto = new DevExpress.XtraEditors.TextEdit();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtTotalItem = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel11 = new System.Windows.Forms.Label();
            this.txtValorUnitarioItem = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel9 = new System.Windows.Forms.Label();
            this.txtQuantidadeProduto = new DevExpress.XtraEditors.TextEdit();
            this.LblCodigo = new System.Windows.Forms.Label();
            this.SkinLabel10 = new System.Windows.Forms.Label();
            this.txtUnidadeVenda = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel53 = new System.Windows.Forms.Label();
            this.tbItensNFE = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.txtFaturaCodBarra = new DevExpress.XtraEditors.TextEdit();
            this.btnFaturaExcluirItem = new DevComponents.DotNetBar.ButtonX();
            this.gridFatura = new Janus.Windows.GridEX.GridEX();
            this.txtFaturaVencimento = new DevExpress.XtraEditors.DateEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtFaturaValor = new DevExpress.XtraEditors.TextEdit();
            this.btnFaturaIncluirItem = new DevComponents.DotNetBar.ButtonX();
            this.SkinLabel46 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbDadosFatura = new DevComponents.DotNetBar.SuperTabItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.btnNovaNota = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultarNota = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravarNota = new DevComponents.DotNetBar.ButtonItem();
            this.btnAlterarNota = new DevComponents.DotNetBar.ButtonItem();
            this.btnExcluirNota = new DevComponents.DotNetBar.ButtonItem();
            this.btnEtiqueta = new DevComponents.DotNetBar.ButtonItem();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlNF)).BeginInit();
            this.tabControlNF.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmpresaCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIcms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataLanc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataLanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalBCIcms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerieNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalBaseIcmsSubst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIcmsSubst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornCnpj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalProdutos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveNFe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaCnpj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaUF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaInscrEst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatusNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornRazaoSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornUF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornCEP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornrInscEst.Properties)).BeginInit();
            this.superTabControlPanel2.SuspendLayout();
            this.panelEx9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItensNota)).BeginInit();
            this.panelEx10.SuspendLayout();
            this.panelProdutoImposto.SuspendLayout();
            this.panelEx8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaIcms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaIcmsSubst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCFOPDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCstIcms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCFOPItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseIcmsSubst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBCIcms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorIcms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorIPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaIPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorIcmsSubst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorUnitarioItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadeProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidadeVenda.Properties)).BeginInit();
            this.superTabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaCodBarra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaVencimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.panelEx7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlNF
            // 
            this.tabControlNF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            // 
            // tabControlNF.ControlBox
            // 
            this.tabControlNF.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.tabControlNF.ControlBox.MenuBox.Name = "";
            this.tabControlNF.ControlBox.Name = "";
            this.tabControlNF.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabControlNF.ControlBox.MenuBox,
            this.tabControlNF.ControlBox.CloseBox});
            this.tabControlNF.Controls.Add(this.superTabControlPanel1);
            this.tabControlNF.Controls.Add(this.superTabControlPanel2);
            this.tabControlNF.Controls.Add(this.superTabControlPanel4);
            this.tabControlNF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlNF.Location = new System.Drawing.Point(0, 0);
            this.tabControlNF.Name = "tabControlNF";
            this.tabControlNF.ReorderTabsEnabled = true;
            this.tabControlNF.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControlNF.SelectedTabIndex = 0;
            this.tabControlNF.Size = new System.Drawing.Size(817, 506);
            this.tabControlNF.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tabControlNF.TabIndex = 0;
            this.tabControlNF.Tabs.Add(this.tbCabecalhoNF);
            this.tabControlNF.Tabs.Add(this.tbItensNFE);
            this.tabControlNF.Tabs.Add(this.tbDadosFatura);
            this.tabControlNF.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTabControlPanel1.Controls.Add(this.txtFornCodigo);
            this.superTabControlPanel1.Controls.Add(this.txtEmpresaCidade);
            this.superTabControlPanel1.Controls.Add(this.cmbEmpresaCodigo);
            this.superTabControlPanel1.Controls.Add(this.txtDataEmissao);
            this.superTabControlPanel1.Controls.Add(this.txtNumNF);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel29);
            this.superTabControlPanel1.Controls.Add(this.panelEx6);
            this.superTabControlPanel1.Controls.Add(this.panelEx5);
            this.superTabControlPanel1.Controls.Add(this.panelEx4);
            this.superTabControlPanel1.Controls.Add(this.txtTotalIcms);
            this.superTabControlPanel1.Controls.Add(this.txtDataLanc);
            this.superTabControlPanel1.Controls.Add(this.label28);
            this.superTabControlPanel1.Controls.Add(this.txtObservacoes);
            this.superTabControlPanel1.Controls.Add(this.label13);
            this.superTabControlPanel1.Controls.Add(this.txtTotalNF);
            this.superTabControlPanel1.Controls.Add(this.label12);
            this.superTabControlPanel1.Controls.Add(this.txtTotalBCIcms);
            this.superTabControlPanel1.Controls.Add(this.txtTotalAcrescimo);
            this.superTabControlPanel1.Controls.Add(this.txtSerieNF);
            this.superTabControlPanel1.Controls.Add(this.txtTotalIPI);
            this.superTabControlPanel1.Controls.Add(this.label8);
            this.superTabControlPanel1.Controls.Add(this.txtTotalBaseIcmsSubst);
            this.superTabControlPanel1.Controls.Add(this.txtFornBairro);
            this.superTabControlPanel1.Controls.Add(this.txtTotalIcmsSubst);
            this.superTabControlPanel1.Controls.Add(this.txtFornCnpj);
            this.superTabControlPanel1.Controls.Add(this.txtTotalDesconto);
            this.superTabControlPanel1.Controls.Add(this.txtTotalProdutos);
            this.superTabControlPanel1.Controls.Add(this.txtChaveNFe);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel41);
            this.superTabControlPanel1.Controls.Add(this.txtEmpresaCnpj);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel42);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel3);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel12);
            this.superTabControlPanel1.Controls.Add(this.label5);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel18);
            this.superTabControlPanel1.Controls.Add(this.label4);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel7);
            this.superTabControlPanel1.Controls.Add(this.label3);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel14);
            this.superTabControlPanel1.Controls.Add(this.label2);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel43);
            this.superTabControlPanel1.Controls.Add(this.txtEmpresaUF);
            this.superTabControlPanel1.Controls.Add(this.LblCodigoCliente);
            this.superTabControlPanel1.Controls.Add(this.txtEmpresaTelefone);
            this.superTabControlPanel1.Controls.Add(this.txtEmpresaCep);
            this.superTabControlPanel1.Controls.Add(this.txtEmpresaBairro);
            this.superTabControlPanel1.Controls.Add(this.txtEmpresaEndereco);
            this.superTabControlPanel1.Controls.Add(this.txtEmpresaInscrEst);
            this.superTabControlPanel1.Controls.Add(this.txtStatusNF);
            this.superTabControlPanel1.Controls.Add(this.txtNumLanc);
            this.superTabControlPanel1.Controls.Add(this.txtEmpresaNome);
            this.superTabControlPanel1.Controls.Add(this.txtFornRazaoSocial);
            this.superTabControlPanel1.Controls.Add(this.txtFornUF);
            this.superTabControlPanel1.Controls.Add(this.txtFornCEP);
            this.superTabControlPanel1.Controls.Add(this.txtFornTelefone);
            this.superTabControlPanel1.Controls.Add(this.txtFornCidade);
            this.superTabControlPanel1.Controls.Add(this.txtFornEndereco);
            this.superTabControlPanel1.Controls.Add(this.txtFornrInscEst);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel6);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel23);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel24);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel25);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel26);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel31);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel47);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel30);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel40);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel28);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel62);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel64);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel65);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel67);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel69);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel1);
            this.superTabControlPanel1.Controls.Add(this.label1);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 46);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(817, 460);
            this.superTabControlPanel1.TabIndex = 0;
            this.superTabControlPanel1.TabItem = this.tbCabecalhoNF;
            // 
            // txtFornCodigo
            // 
            this.txtFornCodigo.EditValue = "0";
            this.txtFornCodigo.EnterMoveNextControl = true;
            this.txtFornCodigo.Location = new System.Drawing.Point(86, 256);
            this.txtFornCodigo.Name = "txtFornCodigo";
            this.txtFornCodigo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.txtFornCodigo.Properties.Appearance.Options.UseBackColor = true;
            toolTipTitleItem23.Text = "Pesquisa Fornecedor";
            toolTipItem23.LeftIndent = 6;
            toolTipItem23.Text = "Clique aqui para pesquisar o Fornecedor";
            toolTipTitleItem24.Appearance.Options.UseImage = true;
            toolTipTitleItem24.LeftIndent = 6;
            superToolTip19.Items.Add(toolTipTitleItem23);
            superToolTip19.Items.Add(toolTipItem23);
            superToolTip19.Items.Add(toolTipSeparatorItem17);
            superToolTip19.Items.Add(toolTipTitleItem24);
            this.txtFornCodigo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, superToolTip19, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtFornCodigo.Properties.DisplayFormat.FormatString = "n";
            this.txtFornCodigo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFornCodigo.Properties.Mask.EditMask = "f0";
            this.txtFornCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFornCodigo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFornecedorCodigo_Properties_ButtonClick);
            this.txtFornCodigo.Size = new System.Drawing.Size(102, 20);
            this.txtFornCodigo.TabIndex = 7;
            this.txtFornCodigo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // txtEmpresaCidade
            // 
            this.txtEmpresaCidade.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEmpresaCidade.Enabled = false;
            this.txtEmpresaCidade.Location = new System.Drawing.Point(86, 195);
            this.txtEmpresaCidade.Name = "txtEmpresaCidade";
            this.txtEmpresaCidade.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.txtEmpresaCidade.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEmpresaCidade.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpresaCidade.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmpresaCidade.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmpresaCidade.Size = new System.Drawing.Size(288, 20);
            this.txtEmpresaCidade.TabIndex = 332;
            // 
            // cmbEmpresaCodigo
            // 
            this.cmbEmpresaCodigo.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbEmpresaCodigo.EnterMoveNextControl = true;
            this.cmbEmpresaCodigo.Location = new System.Drawing.Point(86, 126);
            this.cmbEmpresaCodigo.Name = "cmbEmpresaCodigo";
            this.cmbEmpresaCodigo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.cmbEmpresaCodigo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbEmpresaCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.cmbEmpresaCodigo.Properties.Appearance.Options.UseForeColor = true;
            this.cmbEmpresaCodigo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEmpresaCodigo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEmpresa", "Código", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RazaoSocial", "Nome", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.cmbEmpresaCodigo.Properties.NullText = "";
            this.cmbEmpresaCodigo.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbEmpresaCodigo.Properties.ShowPopupShadow = false;
            this.cmbEmpresaCodigo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbEmpresaCodigo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbEmpresaCodigo.Size = new System.Drawing.Size(42, 20);
            this.cmbEmpresaCodigo.TabIndex = 6;
            this.cmbEmpresaCodigo.Tag = "NO";
            this.cmbEmpresaCodigo.EditValueChanged += new System.EventHandler(this.cmbEmpresaCodigo_EditValueChanged);
            // 
            // txtDataEmissao
            // 
            this.txtDataEmissao.EditValue = null;
            this.txtDataEmissao.EnterMoveNextControl = true;
            this.txtDataEmissao.Location = new System.Drawing.Point(86, 32);
            this.txtDataEmissao.Name = "txtDataEmissao";
            this.txtDataEmissao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDataEmissao.Properties.Appearance.Options.UseBackColor = true;
            this.txtDataEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataEmissao.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataEmissao.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataEmissao.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataEmissao.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataEmissao.Size = new System.Drawing.Size(102, 20);
            this.txtDataEmissao.TabIndex = 2;
            this.txtDataEmissao.Tag = "DO";
            // 
            // txtNumNF
            // 
            this.txtNumNF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumNF.EditValue = "0";
            this.txtNumNF.EnterMoveNextControl = true;
            this.txtNumNF.Location = new System.Drawing.Point(257, 32);
            this.txtNumNF.Name = "txtNumNF";
            this.txtNumNF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNumNF.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNumNF.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumNF.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumNF.Properties.Mask.EditMask = "f0";
            this.txtNumNF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNumNF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumNF.Size = new System.Drawing.Size(94, 20);
            this.txtNumNF.TabIndex = 3;
            // 
            // SkinLabel29
            // 
            this.SkinLabel29.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel29.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel29.Location = new System.Drawing.Point(196, 35);
            this.SkinLabel29.Name = "SkinLabel29";
            this.SkinLabel29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel29.Size = new System.Drawing.Size(64, 17);
            this.SkinLabel29.TabIndex = 330;
            this.SkinLabel29.Text = "Nº N.Fiscal";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.panelEx6.Location = new System.Drawing.Point(9, 374);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(798, 33);
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.BackgroundImage = global::Balcao.Properties.Resources.Total;
            this.panelEx6.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 327;
            this.panelEx6.Text = "           Totais Nota";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.panelEx5.Location = new System.Drawing.Point(9, 221);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(798, 33);
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.BackgroundImage = global::Balcao.Properties.Resources.Fornecedor;
            this.panelEx5.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 326;
            this.panelEx5.Text = "           Fornecedor";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.panelEx4.Location = new System.Drawing.Point(11, 92);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(797, 33);
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.BackgroundImage = global::Balcao.Properties.Resources.Empresa;
            this.panelEx4.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 325;
            this.panelEx4.Text = "           Empresa";
            // 
            // txtTotalIcms
            // 
            this.txtTotalIcms.CausesValidation = false;
            this.txtTotalIcms.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalIcms.EditValue = "0,00";
            this.txtTotalIcms.Enabled = false;
            this.txtTotalIcms.Location = new System.Drawing.Point(246, 407);
            this.txtTotalIcms.Name = "txtTotalIcms";
            this.txtTotalIcms.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalIcms.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTotalIcms.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotalIcms.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalIcms.Properties.Appearance.Options.UseFont = true;
            this.txtTotalIcms.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotalIcms.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalIcms.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalIcms.Properties.Mask.EditMask = "f2";
            this.txtTotalIcms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalIcms.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalIcms.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalIcms.Size = new System.Drawing.Size(105, 20);
            this.txtTotalIcms.TabIndex = 303;
            // 
            // txtDataLanc
            // 
            this.txtDataLanc.EditValue = null;
            this.txtDataLanc.EnterMoveNextControl = true;
            this.txtDataLanc.Location = new System.Drawing.Point(86, 9);
            this.txtDataLanc.Name = "txtDataLanc";
            this.txtDataLanc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataLanc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataLanc.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Standard;
            this.txtDataLanc.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataLanc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataLanc.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataLanc.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataLanc.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataLanc.Size = new System.Drawing.Size(102, 20);
            this.txtDataLanc.TabIndex = 0;
            this.txtDataLanc.Tag = "DO";
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Cursor = System.Windows.Forms.Cursors.Default;
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(9, 13);
            this.label28.Name = "label28";
            this.label28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label28.Size = new System.Drawing.Size(75, 17);
            this.label28.TabIndex = 302;
            this.label28.Text = "Data Entrada";
            // 
            // txtObservacoes
            // 
            this.txtObservacoes.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtObservacoes.EditValue = "";
            this.txtObservacoes.Enabled = false;
            this.txtObservacoes.EnterMoveNextControl = true;
            this.txtObservacoes.Location = new System.Drawing.Point(86, 55);
            this.txtObservacoes.Name = "txtObservacoes";
            this.txtObservacoes.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtObservacoes.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtObservacoes.Properties.Appearance.Options.UseBackColor = true;
            this.txtObservacoes.Properties.Appearance.Options.UseForeColor = true;
            this.txtObservacoes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtObservacoes.Size = new System.Drawing.Size(722, 31);
            this.txtObservacoes.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Cursor = System.Windows.Forms.Cursors.Default;
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(9, 60);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label13.Size = new System.Drawing.Size(77, 34);
            this.label13.TabIndex = 295;
            this.label13.Text = "Texto Nota      Observações";
            // 
            // txtTotalNF
            // 
            this.txtTotalNF.CausesValidation = false;
            this.txtTotalNF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalNF.EditValue = "0,00";
            this.txtTotalNF.Enabled = false;
            this.txtTotalNF.Location = new System.Drawing.Point(583, 430);
            this.txtTotalNF.Name = "txtTotalNF";
            this.txtTotalNF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalNF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTotalNF.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotalNF.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalNF.Properties.Appearance.Options.UseFont = true;
            this.txtTotalNF.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotalNF.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalNF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalNF.Properties.Mask.EditMask = "f2";
            this.txtTotalNF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalNF.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalNF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalNF.Size = new System.Drawing.Size(225, 20);
            this.txtTotalNF.TabIndex = 281;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Cursor = System.Windows.Forms.Cursors.Default;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(525, 433);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label12.Size = new System.Drawing.Size(72, 17);
            this.label12.TabIndex = 282;
            this.label12.Text = "Total Nota";
            // 
            // txtTotalBCIcms
            // 
            this.txtTotalBCIcms.CausesValidation = false;
            this.txtTotalBCIcms.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalBCIcms.EditValue = "0,00";
            this.txtTotalBCIcms.Enabled = false;
            this.txtTotalBCIcms.Location = new System.Drawing.Point(73, 407);
            this.txtTotalBCIcms.Name = "txtTotalBCIcms";
            this.txtTotalBCIcms.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalBCIcms.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTotalBCIcms.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotalBCIcms.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalBCIcms.Properties.Appearance.Options.UseFont = true;
            this.txtTotalBCIcms.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotalBCIcms.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalBCIcms.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalBCIcms.Properties.DisplayFormat.FormatString = "{0:0.00}";
            this.txtTotalBCIcms.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTotalBCIcms.Properties.Mask.EditMask = "f2";
            this.txtTotalBCIcms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalBCIcms.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalBCIcms.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalBCIcms.Size = new System.Drawing.Size(105, 20);
            this.txtTotalBCIcms.TabIndex = 47;
            // 
            // txtTotalAcrescimo
            // 
            this.txtTotalAcrescimo.CausesValidation = false;
            this.txtTotalAcrescimo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalAcrescimo.EditValue = "0,00";
            this.txtTotalAcrescimo.Enabled = false;
            this.txtTotalAcrescimo.Location = new System.Drawing.Point(73, 430);
            this.txtTotalAcrescimo.Name = "txtTotalAcrescimo";
            this.txtTotalAcrescimo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalAcrescimo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTotalAcrescimo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotalAcrescimo.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalAcrescimo.Properties.Appearance.Options.UseFont = true;
            this.txtTotalAcrescimo.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotalAcrescimo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalAcrescimo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalAcrescimo.Properties.Mask.EditMask = "f2";
            this.txtTotalAcrescimo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalAcrescimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalAcrescimo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalAcrescimo.Size = new System.Drawing.Size(105, 20);
            this.txtTotalAcrescimo.TabIndex = 51;
            // 
            // txtSerieNF
            // 
            this.txtSerieNF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSerieNF.EditValue = "";
            this.txtSerieNF.EnterMoveNextControl = true;
            this.txtSerieNF.Location = new System.Drawing.Point(417, 32);
            this.txtSerieNF.Name = "txtSerieNF";
            this.txtSerieNF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSerieNF.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtSerieNF.Properties.Appearance.Options.UseBackColor = true;
            this.txtSerieNF.Properties.Appearance.Options.UseForeColor = true;
            this.txtSerieNF.Properties.MaxLength = 2;
            this.txtSerieNF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSerieNF.Size = new System.Drawing.Size(22, 20);
            this.txtSerieNF.TabIndex = 4;
            // 
            // txtTotalIPI
            // 
            this.txtTotalIPI.CausesValidation = false;
            this.txtTotalIPI.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalIPI.EditValue = "0,00";
            this.txtTotalIPI.Enabled = false;
            this.txtTotalIPI.Location = new System.Drawing.Point(723, 407);
            this.txtTotalIPI.Name = "txtTotalIPI";
            this.txtTotalIPI.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalIPI.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTotalIPI.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotalIPI.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalIPI.Properties.Appearance.Options.UseFont = true;
            this.txtTotalIPI.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotalIPI.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalIPI.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalIPI.Properties.Mask.EditMask = "f2";
            this.txtTotalIPI.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalIPI.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalIPI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalIPI.Size = new System.Drawing.Size(85, 20);
            this.txtTotalIPI.TabIndex = 53;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(356, 35);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label8.Size = new System.Drawing.Size(64, 17);
            this.label8.TabIndex = 279;
            this.label8.Text = "Série Nota";
            // 
            // txtTotalBaseIcmsSubst
            // 
            this.txtTotalBaseIcmsSubst.CausesValidation = false;
            this.txtTotalBaseIcmsSubst.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalBaseIcmsSubst.EditValue = "0,00";
            this.txtTotalBaseIcmsSubst.Enabled = false;
            this.txtTotalBaseIcmsSubst.Location = new System.Drawing.Point(417, 407);
            this.txtTotalBaseIcmsSubst.Name = "txtTotalBaseIcmsSubst";
            this.txtTotalBaseIcmsSubst.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalBaseIcmsSubst.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTotalBaseIcmsSubst.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotalBaseIcmsSubst.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalBaseIcmsSubst.Properties.Appearance.Options.UseFont = true;
            this.txtTotalBaseIcmsSubst.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotalBaseIcmsSubst.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalBaseIcmsSubst.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalBaseIcmsSubst.Properties.Mask.EditMask = "f2";
            this.txtTotalBaseIcmsSubst.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalBaseIcmsSubst.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalBaseIcmsSubst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalBaseIcmsSubst.Size = new System.Drawing.Size(103, 20);
            this.txtTotalBaseIcmsSubst.TabIndex = 55;
            // 
            // txtFornBairro
            // 
            this.txtFornBairro.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFornBairro.Enabled = false;
            this.txtFornBairro.Location = new System.Drawing.Point(553, 302);
            this.txtFornBairro.Name = "txtFornBairro";
            this.txtFornBairro.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFornBairro.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFornBairro.Properties.Appearance.Options.UseBackColor = true;
            this.txtFornBairro.Properties.Appearance.Options.UseForeColor = true;
            this.txtFornBairro.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFornBairro.Size = new System.Drawing.Size(255, 20);
            this.txtFornBairro.TabIndex = 277;
            // 
            // txtTotalIcmsSubst
            // 
            this.txtTotalIcmsSubst.CausesValidation = false;
            this.txtTotalIcmsSubst.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalIcmsSubst.EditValue = "0,00";
            this.txtTotalIcmsSubst.Enabled = false;
            this.txtTotalIcmsSubst.Location = new System.Drawing.Point(583, 407);
            this.txtTotalIcmsSubst.Name = "txtTotalIcmsSubst";
            this.txtTotalIcmsSubst.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalIcmsSubst.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTotalIcmsSubst.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotalIcmsSubst.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalIcmsSubst.Properties.Appearance.Options.UseFont = true;
            this.txtTotalIcmsSubst.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotalIcmsSubst.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalIcmsSubst.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalIcmsSubst.Properties.Mask.EditMask = "f2";
            this.txtTotalIcmsSubst.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalIcmsSubst.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalIcmsSubst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalIcmsSubst.Size = new System.Drawing.Size(105, 20);
            this.txtTotalIcmsSubst.TabIndex = 57;
            // 
            // txtFornCnpj
            // 
            this.txtFornCnpj.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFornCnpj.Enabled = false;
            this.txtFornCnpj.Location = new System.Drawing.Point(86, 279);
            this.txtFornCnpj.Name = "txtFornCnpj";
            this.txtFornCnpj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFornCnpj.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFornCnpj.Properties.Appearance.Options.UseBackColor = true;
            this.txtFornCnpj.Properties.Appearance.Options.UseForeColor = true;
            this.txtFornCnpj.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFornCnpj.Size = new System.Drawing.Size(385, 20);
            this.txtFornCnpj.TabIndex = 276;
            // 
            // txtTotalDesconto
            // 
            this.txtTotalDesconto.CausesValidation = false;
            this.txtTotalDesconto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalDesconto.EditValue = "0,00";
            this.txtTotalDesconto.Enabled = false;
            this.txtTotalDesconto.Location = new System.Drawing.Point(246, 430);
            this.txtTotalDesconto.Name = "txtTotalDesconto";
            this.txtTotalDesconto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalDesconto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTotalDesconto.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotalDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalDesconto.Properties.Appearance.Options.UseFont = true;
            this.txtTotalDesconto.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotalDesconto.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalDesconto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalDesconto.Properties.DisplayFormat.FormatString = "{0:0.00}";
            this.txtTotalDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTotalDesconto.Properties.Mask.EditMask = "f2";
            this.txtTotalDesconto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalDesconto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalDesconto.Size = new System.Drawing.Size(105, 20);
            this.txtTotalDesconto.TabIndex = 59;
            // 
            // txtTotalProdutos
            // 
            this.txtTotalProdutos.CausesValidation = false;
            this.txtTotalProdutos.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalProdutos.EditValue = "0,00";
            this.txtTotalProdutos.Enabled = false;
            this.txtTotalProdutos.Location = new System.Drawing.Point(417, 430);
            this.txtTotalProdutos.Name = "txtTotalProdutos";
            this.txtTotalProdutos.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalProdutos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTotalProdutos.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotalProdutos.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalProdutos.Properties.Appearance.Options.UseFont = true;
            this.txtTotalProdutos.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotalProdutos.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalProdutos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalProdutos.Properties.Mask.EditMask = "f2";
            this.txtTotalProdutos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalProdutos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalProdutos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalProdutos.Size = new System.Drawing.Size(103, 20);
            this.txtTotalProdutos.TabIndex = 61;
            // 
            // txtChaveNFe
            // 
            this.txtChaveNFe.EditValue = "";
            this.txtChaveNFe.EnterMoveNextControl = true;
            this.txtChaveNFe.Location = new System.Drawing.Point(257, 9);
            this.txtChaveNFe.Name = "txtChaveNFe";
            this.txtChaveNFe.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtChaveNFe.Properties.Appearance.Options.UseBackColor = true;
            this.txtChaveNFe.Size = new System.Drawing.Size(551, 20);
            this.txtChaveNFe.TabIndex = 1;
            this.txtChaveNFe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChaveNFe_KeyPress);
            // 
            // SkinLabel41
            // 
            this.SkinLabel41.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel41.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel41.Location = new System.Drawing.Point(9, 410);
            this.SkinLabel41.Name = "SkinLabel41";
            this.SkinLabel41.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel41.Size = new System.Drawing.Size(78, 17);
            this.SkinLabel41.TabIndex = 48;
            this.SkinLabel41.Text = "Base Icms";
            // 
            // txtEmpresaCnpj
            // 
            this.txtEmpresaCnpj.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEmpresaCnpj.Enabled = false;
            this.txtEmpresaCnpj.Location = new System.Drawing.Point(86, 149);
            this.txtEmpresaCnpj.Name = "txtEmpresaCnpj";
            this.txtEmpresaCnpj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEmpresaCnpj.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEmpresaCnpj.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpresaCnpj.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmpresaCnpj.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmpresaCnpj.Size = new System.Drawing.Size(385, 20);
            this.txtEmpresaCnpj.TabIndex = 272;
            // 
            // SkinLabel42
            // 
            this.SkinLabel42.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel42.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel42.Location = new System.Drawing.Point(182, 410);
            this.SkinLabel42.Name = "SkinLabel42";
            this.SkinLabel42.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel42.Size = new System.Drawing.Size(67, 17);
            this.SkinLabel42.TabIndex = 50;
            this.SkinLabel42.Text = "V.Total Icms";
            // 
            // SkinLabel3
            // 
            this.SkinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel3.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel3.Location = new System.Drawing.Point(9, 433);
            this.SkinLabel3.Name = "SkinLabel3";
            this.SkinLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel3.Size = new System.Drawing.Size(64, 17);
            this.SkinLabel3.TabIndex = 52;
            this.SkinLabel3.Text = "T.Despesas";
            // 
            // SkinLabel12
            // 
            this.SkinLabel12.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel12.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel12.Location = new System.Drawing.Point(694, 410);
            this.SkinLabel12.Name = "SkinLabel12";
            this.SkinLabel12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel12.Size = new System.Drawing.Size(34, 17);
            this.SkinLabel12.TabIndex = 54;
            this.SkinLabel12.Text = "T.IPI";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(481, 199);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(66, 17);
            this.label5.TabIndex = 270;
            this.label5.Text = "CEP Cidade";
            // 
            // SkinLabel18
            // 
            this.SkinLabel18.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel18.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel18.Location = new System.Drawing.Point(358, 410);
            this.SkinLabel18.Name = "SkinLabel18";
            this.SkinLabel18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel18.Size = new System.Drawing.Size(65, 17);
            this.SkinLabel18.TabIndex = 56;
            this.SkinLabel18.Text = "Base.Subst";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(481, 175);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(72, 17);
            this.label4.TabIndex = 269;
            this.label4.Text = "Bairro/Distrito";
            // 
            // SkinLabel7
            // 
            this.SkinLabel7.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel7.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel7.Location = new System.Drawing.Point(525, 410);
            this.SkinLabel7.Name = "SkinLabel7";
            this.SkinLabel7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel7.Size = new System.Drawing.Size(71, 17);
            this.SkinLabel7.TabIndex = 58;
            this.SkinLabel7.Text = "Total Subst";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(481, 153);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(72, 17);
            this.label3.TabIndex = 268;
            this.label3.Text = "Insc.Estadual";
            // 
            // SkinLabel14
            // 
            this.SkinLabel14.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel14.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel14.Location = new System.Drawing.Point(182, 433);
            this.SkinLabel14.Name = "SkinLabel14";
            this.SkinLabel14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel14.Size = new System.Drawing.Size(67, 17);
            this.SkinLabel14.TabIndex = 60;
            this.SkinLabel14.Text = "T.Desconto";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(276, 352);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(29, 17);
            this.label2.TabIndex = 267;
            this.label2.Text = "CEP";
            // 
            // SkinLabel43
            // 
            this.SkinLabel43.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel43.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel43.Location = new System.Drawing.Point(358, 433);
            this.SkinLabel43.Name = "SkinLabel43";
            this.SkinLabel43.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel43.Size = new System.Drawing.Size(64, 17);
            this.SkinLabel43.TabIndex = 62;
            this.SkinLabel43.Text = "T.Produtos";
            // 
            // txtEmpresaUF
            // 
            this.txtEmpresaUF.Enabled = false;
            this.txtEmpresaUF.Location = new System.Drawing.Point(399, 195);
            this.txtEmpresaUF.Name = "txtEmpresaUF";
            this.txtEmpresaUF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEmpresaUF.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtEmpresaUF.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpresaUF.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmpresaUF.Size = new System.Drawing.Size(72, 20);
            this.txtEmpresaUF.TabIndex = 265;
            // 
            // LblCodigoCliente
            // 
            this.LblCodigoCliente.BackColor = System.Drawing.Color.Transparent;
            this.LblCodigoCliente.Cursor = System.Windows.Forms.Cursors.Default;
            this.LblCodigoCliente.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblCodigoCliente.Location = new System.Drawing.Point(9, 259);
            this.LblCodigoCliente.Name = "LblCodigoCliente";
            this.LblCodigoCliente.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LblCodigoCliente.Size = new System.Drawing.Size(79, 17);
            this.LblCodigoCliente.TabIndex = 263;
            this.LblCodigoCliente.Text = "Código Fornec";
            // 
            // txtEmpresaTelefone
            // 
            this.txtEmpresaTelefone.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEmpresaTelefone.Enabled = false;
            this.txtEmpresaTelefone.Location = new System.Drawing.Point(701, 195);
            this.txtEmpresaTelefone.Name = "txtEmpresaTelefone";
            this.txtEmpresaTelefone.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEmpresaTelefone.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEmpresaTelefone.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpresaTelefone.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmpresaTelefone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmpresaTelefone.Size = new System.Drawing.Size(107, 20);
            this.txtEmpresaTelefone.TabIndex = 256;
            // 
            // txtEmpresaCep
            // 
            this.txtEmpresaCep.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEmpresaCep.Enabled = false;
            this.txtEmpresaCep.Location = new System.Drawing.Point(554, 195);
            this.txtEmpresaCep.Name = "txtEmpresaCep";
            this.txtEmpresaCep.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEmpresaCep.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEmpresaCep.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpresaCep.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmpresaCep.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmpresaCep.Size = new System.Drawing.Size(107, 20);
            this.txtEmpresaCep.TabIndex = 255;
            // 
            // txtEmpresaBairro
            // 
            this.txtEmpresaBairro.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEmpresaBairro.Enabled = false;
            this.txtEmpresaBairro.Location = new System.Drawing.Point(554, 172);
            this.txtEmpresaBairro.Name = "txtEmpresaBairro";
            this.txtEmpresaBairro.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEmpresaBairro.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEmpresaBairro.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpresaBairro.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmpresaBairro.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmpresaBairro.Size = new System.Drawing.Size(254, 20);
            this.txtEmpresaBairro.TabIndex = 253;
            // 
            // txtEmpresaEndereco
            // 
            this.txtEmpresaEndereco.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEmpresaEndereco.Enabled = false;
            this.txtEmpresaEndereco.Location = new System.Drawing.Point(86, 172);
            this.txtEmpresaEndereco.Name = "txtEmpresaEndereco";
            this.txtEmpresaEndereco.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEmpresaEndereco.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEmpresaEndereco.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpresaEndereco.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmpresaEndereco.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmpresaEndereco.Size = new System.Drawing.Size(385, 20);
            this.txtEmpresaEndereco.TabIndex = 249;
            // 
            // txtEmpresaInscrEst
            // 
            this.txtEmpresaInscrEst.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEmpresaInscrEst.Enabled = false;
            this.txtEmpresaInscrEst.Location = new System.Drawing.Point(554, 149);
            this.txtEmpresaInscrEst.Name = "txtEmpresaInscrEst";
            this.txtEmpresaInscrEst.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEmpresaInscrEst.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEmpresaInscrEst.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpresaInscrEst.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmpresaInscrEst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmpresaInscrEst.Size = new System.Drawing.Size(254, 20);
            this.txtEmpresaInscrEst.TabIndex = 248;
            // 
            // txtStatusNF
            // 
            this.txtStatusNF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStatusNF.Enabled = false;
            this.txtStatusNF.EnterMoveNextControl = true;
            this.txtStatusNF.Location = new System.Drawing.Point(506, 32);
            this.txtStatusNF.Name = "txtStatusNF";
            this.txtStatusNF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtStatusNF.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStatusNF.Properties.Appearance.Options.UseBackColor = true;
            this.txtStatusNF.Properties.Appearance.Options.UseForeColor = true;
            this.txtStatusNF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStatusNF.Size = new System.Drawing.Size(104, 20);
            this.txtStatusNF.TabIndex = 244;
            // 
            // txtNumLanc
            // 
            this.txtNumLanc.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumLanc.EditValue = "0";
            this.txtNumLanc.Enabled = false;
            this.txtNumLanc.EnterMoveNextControl = true;
            this.txtNumLanc.Location = new System.Drawing.Point(697, 32);
            this.txtNumLanc.Name = "txtNumLanc";
            this.txtNumLanc.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNumLanc.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNumLanc.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumLanc.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumLanc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumLanc.Size = new System.Drawing.Size(111, 20);
            this.txtNumLanc.TabIndex = 240;
            // 
            // txtEmpresaNome
            // 
            this.txtEmpresaNome.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEmpresaNome.Enabled = false;
            this.txtEmpresaNome.Location = new System.Drawing.Point(131, 126);
            this.txtEmpresaNome.Name = "txtEmpresaNome";
            this.txtEmpresaNome.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEmpresaNome.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEmpresaNome.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpresaNome.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmpresaNome.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmpresaNome.Size = new System.Drawing.Size(677, 20);
            this.txtEmpresaNome.TabIndex = 235;
            // 
            // txtFornRazaoSocial
            // 
            this.txtFornRazaoSocial.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFornRazaoSocial.Enabled = false;
            this.txtFornRazaoSocial.Location = new System.Drawing.Point(191, 256);
            this.txtFornRazaoSocial.Name = "txtFornRazaoSocial";
            this.txtFornRazaoSocial.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFornRazaoSocial.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFornRazaoSocial.Properties.Appearance.Options.UseBackColor = true;
            this.txtFornRazaoSocial.Properties.Appearance.Options.UseForeColor = true;
            this.txtFornRazaoSocial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFornRazaoSocial.Size = new System.Drawing.Size(617, 20);
            this.txtFornRazaoSocial.TabIndex = 232;
            // 
            // txtFornUF
            // 
            this.txtFornUF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFornUF.Enabled = false;
            this.txtFornUF.Location = new System.Drawing.Point(86, 348);
            this.txtFornUF.Name = "txtFornUF";
            this.txtFornUF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFornUF.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFornUF.Properties.Appearance.Options.UseBackColor = true;
            this.txtFornUF.Properties.Appearance.Options.UseForeColor = true;
            this.txtFornUF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFornUF.Size = new System.Drawing.Size(183, 20);
            this.txtFornUF.TabIndex = 230;
            // 
            // txtFornCEP
            // 
            this.txtFornCEP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFornCEP.Enabled = false;
            this.txtFornCEP.Location = new System.Drawing.Point(305, 348);
            this.txtFornCEP.Name = "txtFornCEP";
            this.txtFornCEP.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFornCEP.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFornCEP.Properties.Appearance.Options.UseBackColor = true;
            this.txtFornCEP.Properties.Appearance.Options.UseForeColor = true;
            this.txtFornCEP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFornCEP.Size = new System.Drawing.Size(215, 20);
            this.txtFornCEP.TabIndex = 229;
            // 
            // txtFornTelefone
            // 
            this.txtFornTelefone.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFornTelefone.Enabled = false;
            this.txtFornTelefone.Location = new System.Drawing.Point(575, 348);
            this.txtFornTelefone.Name = "txtFornTelefone";
            this.txtFornTelefone.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFornTelefone.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFornTelefone.Properties.Appearance.Options.UseBackColor = true;
            this.txtFornTelefone.Properties.Appearance.Options.UseForeColor = true;
            this.txtFornTelefone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFornTelefone.Size = new System.Drawing.Size(233, 20);
            this.txtFornTelefone.TabIndex = 227;
            // 
            // txtFornCidade
            // 
            this.txtFornCidade.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFornCidade.Enabled = false;
            this.txtFornCidade.Location = new System.Drawing.Point(86, 325);
            this.txtFornCidade.Name = "txtFornCidade";
            this.txtFornCidade.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFornCidade.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFornCidade.Properties.Appearance.Options.UseBackColor = true;
            this.txtFornCidade.Properties.Appearance.Options.UseForeColor = true;
            this.txtFornCidade.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFornCidade.Size = new System.Drawing.Size(722, 20);
            this.txtFornCidade.TabIndex = 225;
            // 
            // txtFornEndereco
            // 
            this.txtFornEndereco.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFornEndereco.Enabled = false;
            this.txtFornEndereco.Location = new System.Drawing.Point(86, 302);
            this.txtFornEndereco.Name = "txtFornEndereco";
            this.txtFornEndereco.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFornEndereco.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFornEndereco.Properties.Appearance.Options.UseBackColor = true;
            this.txtFornEndereco.Properties.Appearance.Options.UseForeColor = true;
            this.txtFornEndereco.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFornEndereco.Size = new System.Drawing.Size(385, 20);
            this.txtFornEndereco.TabIndex = 221;
            // 
            // txtFornrInscEst
            // 
            this.txtFornrInscEst.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFornrInscEst.Enabled = false;
            this.txtFornrInscEst.Location = new System.Drawing.Point(553, 279);
            this.txtFornrInscEst.Name = "txtFornrInscEst";
            this.txtFornrInscEst.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFornrInscEst.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFornrInscEst.Properties.Appearance.Options.UseBackColor = true;
            this.txtFornrInscEst.Properties.Appearance.Options.UseForeColor = true;
            this.txtFornrInscEst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFornrInscEst.Size = new System.Drawing.Size(255, 20);
            this.txtFornrInscEst.TabIndex = 220;
            // 
            // SkinLabel6
            // 
            this.SkinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel6.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel6.Location = new System.Drawing.Point(9, 283);
            this.SkinLabel6.Name = "SkinLabel6";
            this.SkinLabel6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel6.Size = new System.Drawing.Size(79, 17);
            this.SkinLabel6.TabIndex = 219;
            this.SkinLabel6.Text = "CPF/CNPJ";
            // 
            // SkinLabel23
            // 
            this.SkinLabel23.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel23.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel23.Location = new System.Drawing.Point(9, 304);
            this.SkinLabel23.Name = "SkinLabel23";
            this.SkinLabel23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel23.Size = new System.Drawing.Size(79, 17);
            this.SkinLabel23.TabIndex = 222;
            this.SkinLabel23.Text = "Endereço";
            // 
            // SkinLabel24
            // 
            this.SkinLabel24.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel24.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel24.Location = new System.Drawing.Point(481, 305);
            this.SkinLabel24.Name = "SkinLabel24";
            this.SkinLabel24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel24.Size = new System.Drawing.Size(79, 17);
            this.SkinLabel24.TabIndex = 224;
            this.SkinLabel24.Text = "Bairro/Distrito";
            // 
            // SkinLabel25
            // 
            this.SkinLabel25.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel25.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel25.Location = new System.Drawing.Point(9, 329);
            this.SkinLabel25.Name = "SkinLabel25";
            this.SkinLabel25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel25.Size = new System.Drawing.Size(79, 17);
            this.SkinLabel25.TabIndex = 226;
            this.SkinLabel25.Text = "Nome Cidade";
            // 
            // SkinLabel26
            // 
            this.SkinLabel26.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel26.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel26.Location = new System.Drawing.Point(528, 351);
            this.SkinLabel26.Name = "SkinLabel26";
            this.SkinLabel26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel26.Size = new System.Drawing.Size(51, 17);
            this.SkinLabel26.TabIndex = 228;
            this.SkinLabel26.Text = "Telefone";
            // 
            // SkinLabel31
            // 
            this.SkinLabel31.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel31.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel31.Location = new System.Drawing.Point(9, 351);
            this.SkinLabel31.Name = "SkinLabel31";
            this.SkinLabel31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel31.Size = new System.Drawing.Size(79, 17);
            this.SkinLabel31.TabIndex = 231;
            this.SkinLabel31.Text = "Estado";
            // 
            // SkinLabel47
            // 
            this.SkinLabel47.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel47.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel47.Location = new System.Drawing.Point(9, 130);
            this.SkinLabel47.Name = "SkinLabel47";
            this.SkinLabel47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel47.Size = new System.Drawing.Size(79, 17);
            this.SkinLabel47.TabIndex = 234;
            this.SkinLabel47.Text = "Nome Empresa";
            // 
            // SkinLabel30
            // 
            this.SkinLabel30.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel30.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel30.Location = new System.Drawing.Point(196, 12);
            this.SkinLabel30.Name = "SkinLabel30";
            this.SkinLabel30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel30.Size = new System.Drawing.Size(65, 17);
            this.SkinLabel30.TabIndex = 236;
            this.SkinLabel30.Text = "Chave NFE";
            // 
            // SkinLabel40
            // 
            this.SkinLabel40.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel40.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel40.Location = new System.Drawing.Point(616, 35);
            this.SkinLabel40.Name = "SkinLabel40";
            this.SkinLabel40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel40.Size = new System.Drawing.Size(81, 17);
            this.SkinLabel40.TabIndex = 241;
            this.SkinLabel40.Text = "Nº Lançamento";
            // 
            // SkinLabel28
            // 
            this.SkinLabel28.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel28.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel28.Location = new System.Drawing.Point(445, 35);
            this.SkinLabel28.Name = "SkinLabel28";
            this.SkinLabel28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel28.Size = new System.Drawing.Size(63, 17);
            this.SkinLabel28.TabIndex = 243;
            this.SkinLabel28.Text = "Status Nota";
            // 
            // SkinLabel62
            // 
            this.SkinLabel62.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel62.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel62.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel62.Location = new System.Drawing.Point(9, 153);
            this.SkinLabel62.Name = "SkinLabel62";
            this.SkinLabel62.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel62.Size = new System.Drawing.Size(79, 17);
            this.SkinLabel62.TabIndex = 247;
            this.SkinLabel62.Text = "CPF/CNPJ";
            // 
            // SkinLabel64
            // 
            this.SkinLabel64.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel64.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel64.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel64.Location = new System.Drawing.Point(9, 175);
            this.SkinLabel64.Name = "SkinLabel64";
            this.SkinLabel64.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel64.Size = new System.Drawing.Size(79, 17);
            this.SkinLabel64.TabIndex = 250;
            this.SkinLabel64.Text = "Endereço";
            // 
            // SkinLabel65
            // 
            this.SkinLabel65.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel65.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel65.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel65.Location = new System.Drawing.Point(9, 199);
            this.SkinLabel65.Name = "SkinLabel65";
            this.SkinLabel65.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel65.Size = new System.Drawing.Size(79, 17);
            this.SkinLabel65.TabIndex = 252;
            this.SkinLabel65.Text = "Nome Cidade";
            // 
            // SkinLabel67
            // 
            this.SkinLabel67.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel67.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel67.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel67.Location = new System.Drawing.Point(380, 199);
            this.SkinLabel67.Name = "SkinLabel67";
            this.SkinLabel67.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel67.Size = new System.Drawing.Size(26, 17);
            this.SkinLabel67.TabIndex = 254;
            this.SkinLabel67.Text = "UF";
            // 
            // SkinLabel69
            // 
            this.SkinLabel69.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel69.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel69.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel69.Location = new System.Drawing.Point(671, 198);
            this.SkinLabel69.Name = "SkinLabel69";
            this.SkinLabel69.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel69.Size = new System.Drawing.Size(33, 17);
            this.SkinLabel69.TabIndex = 257;
            this.SkinLabel69.Text = "Fone";
            // 
            // SkinLabel1
            // 
            this.SkinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel1.Location = new System.Drawing.Point(9, 35);
            this.SkinLabel1.Name = "SkinLabel1";
            this.SkinLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel1.Size = new System.Drawing.Size(83, 17);
            this.SkinLabel1.TabIndex = 261;
            this.SkinLabel1.Text = "Data Nota";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(481, 283);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(74, 15);
            this.label1.TabIndex = 266;
            this.label1.Text = "Inscr.Estadual";
            // 
            // tbCabecalhoNF
            // 
            this.tbCabecalhoNF.AttachedControl = this.superTabControlPanel1;
            this.tbCabecalhoNF.GlobalItem = false;
            this.tbCabecalhoNF.Image = global::Balcao.Properties.Resources.CabNF;
            this.tbCabecalhoNF.Name = "tbCabecalhoNF";
            this.tbCabecalhoNF.Text = "Dados Nota";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTabControlPanel2.Controls.Add(this.panelEx9);
            this.superTabControlPanel2.Controls.Add(this.panelProdutoImposto);
            this.superTabControlPanel2.Controls.Add(this.txtUnidadeVenda);
            this.superTabControlPanel2.Controls.Add(this.SkinLabel53);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 46);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(817, 460);
            this.superTabControlPanel2.TabIndex = 1;
            this.superTabControlPanel2.TabItem = this.tbItensNFE;
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Controls.Add(this.gridItensNota);
            this.panelEx9.Controls.Add(this.panelEx10);
            this.panelEx9.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx9.Location = new System.Drawing.Point(0, 149);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(817, 311);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 329;
            // 
            // gridItensNota
            // 
            this.gridItensNota.AlternatingColors = true;
            this.gridItensNota.BackColor = System.Drawing.Color.White;
            this.gridItensNota.CellToolTip = Janus.Windows.GridEX.CellToolTip.ShowToolTip;
            this.gridItensNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItensNota.DynamicFiltering = true;
            this.gridItensNota.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNewCellOrBeginEdit;
            this.gridItensNota.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridItensNota.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridItensNota.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatting;
            this.gridItensNota.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Center;
            this.gridItensNota.FocusCellFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Near;
            this.gridItensNota.FocusCellFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Middle;
            this.gridItensNota.FocusCellFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridItensNota.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridItensNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridItensNota.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridItensNota.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.gridItensNota.GroupByBoxVisible = false;
            this.gridItensNota.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Plus;
            this.gridItensNota.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Office2007;
            this.gridItensNota.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.gridItensNota.Hierarchical = true;
            gridItensNota_Layout_0.Description = "tes";
            gridItensNota_Layout_0.IsCurrentLayout = true;
            gridItensNota_Layout_0.Key = "Grid1";
            gridItensNota_Layout_0.LayoutString = resources.GetString("gridItensNota_Layout_0.LayoutString");
            this.gridItensNota.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridItensNota_Layout_0});
            this.gridItensNota.Location = new System.Drawing.Point(0, 10);
            this.gridItensNota.Name = "gridItensNota";
            this.gridItensNota.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
            this.gridItensNota.SelectedFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridItensNota.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.gridItensNota.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Center;
            this.gridItensNota.SelectedFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridItensNota.SelectedFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Near;
            this.gridItensNota.SelectedFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Middle;
            this.gridItensNota.SelectedFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridItensNota.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Center;
            this.gridItensNota.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridItensNota.SelectedInactiveFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Near;
            this.gridItensNota.SelectedInactiveFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Middle;
            this.gridItensNota.SelectedInactiveFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridItensNota.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
            this.gridItensNota.Size = new System.Drawing.Size(817, 301);
            this.gridItensNota.TabIndex = 26;
            this.gridItensNota.Tag = "gridItensNota";
            this.gridItensNota.ThemedAreas = Janus.Windows.GridEX.ThemedArea.ControlsAndEditors;
            this.gridItensNota.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridItensNota.TotalRowFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Center;
            this.gridItensNota.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridItensNota.UseGroupRowSelector = true;
            this.gridItensNota.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridItensNota.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridItensNota_RowDoubleClick);
            this.gridItensNota.DoubleClick += new System.EventHandler(this.gridItensNota_DoubleClick);
            this.gridItensNota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridItensNota_KeyDown);
            // 
            // panelEx10
            // 
            this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx10.Controls.Add(this.expandableSplitter1);
            this.panelEx10.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.panelEx10.Location = new System.Drawing.Point(0, 0);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Size = new System.Drawing.Size(817, 10);
            this.panelEx10.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx10.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx10.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panelEx10.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx10.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.panelEx10.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx10.Style.GradientAngle = 90;
            this.panelEx10.TabIndex = 325;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter1.ExpandableControl = this.panelProdutoImposto;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 6);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(817, 4);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 0;
            this.expandableSplitter1.TabStop = false;
            // 
            // panelProdutoImposto
            // 
            this.panelProdutoImposto.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelProdutoImposto.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelProdutoImposto.Controls.Add(this.panelEx8);
            this.panelProdutoImposto.Controls.Add(this.txtCodProduto);
            this.panelProdutoImposto.Controls.Add(this.txtDescricaoProduto);
            this.panelProdutoImposto.Controls.Add(this.panelEx2);
            this.panelProdutoImposto.Controls.Add(this.txtTotalItem);
            this.panelProdutoImposto.Controls.Add(this.SkinLabel11);
            this.panelProdutoImposto.Controls.Add(this.txtValorUnitarioItem);
            this.panelProdutoImposto.Controls.Add(this.SkinLabel9);
            this.panelProdutoImposto.Controls.Add(this.txtQuantidadeProduto);
            this.panelProdutoImposto.Controls.Add(this.LblCodigo);
            this.panelProdutoImposto.Controls.Add(this.SkinLabel10);
            this.panelProdutoImposto.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelProdutoImposto.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProdutoImposto.Location = new System.Drawing.Point(0, 0);
            this.panelProdutoImposto.Name = "panelProdutoImposto";
            this.panelProdutoImposto.Size = new System.Drawing.Size(817, 149);
            this.panelProdutoImposto.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelProdutoImposto.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelProdutoImposto.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelProdutoImposto.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelProdutoImposto.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelProdutoImposto.Style.GradientAngle = 90;
            this.panelProdutoImposto.TabIndex = 327;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.btnExcluirItem);
            this.panelEx8.Controls.Add(this.btnIncluirItem);
            this.panelEx8.Controls.Add(this.panelEx3);
            this.panelEx8.Controls.Add(this.btnAlterarItem);
            this.panelEx8.Controls.Add(this.txtAliquotaIcms);
            this.panelEx8.Controls.Add(this.txtAliquotaIcmsSubst);
            this.panelEx8.Controls.Add(this.txtCFOPDescricao);
            this.panelEx8.Controls.Add(this.cmbCstIcms);
            this.panelEx8.Controls.Add(this.txtCFOPItem);
            this.panelEx8.Controls.Add(this.txtBaseIcmsSubst);
            this.panelEx8.Controls.Add(this.txtBCIcms);
            this.panelEx8.Controls.Add(this.txtValorIcms);
            this.panelEx8.Controls.Add(this.txtValorIPI);
            this.panelEx8.Controls.Add(this.txtAliquotaIPI);
            this.panelEx8.Controls.Add(this.txtValorIcmsSubst);
            this.panelEx8.Controls.Add(this.SkinLabel57);
            this.panelEx8.Controls.Add(this.SkinLabel50);
            this.panelEx8.Controls.Add(this.SkinLabel56);
            this.panelEx8.Controls.Add(this.SkinLabel49);
            this.panelEx8.Controls.Add(this.label17);
            this.panelEx8.Controls.Add(this.SkinLabel51);
            this.panelEx8.Controls.Add(this.label9);
            this.panelEx8.Controls.Add(this.SkinLabel55);
            this.panelEx8.Controls.Add(this.SkinLabel54);
            this.panelEx8.Controls.Add(this.SkinLabel48);
            this.panelEx8.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx8.Location = new System.Drawing.Point(0, 53);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(815, 95);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 328;
            // 
            // btnExcluirItem
            // 
            this.btnExcluirItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExcluirItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnExcluirItem.Image = global::Balcao.Properties.Resources.Cancel16x16;
            this.btnExcluirItem.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnExcluirItem.Location = new System.Drawing.Point(751, 71);
            this.btnExcluirItem.Name = "btnExcluirItem";
            this.btnExcluirItem.Size = new System.Drawing.Size(60, 20);
            this.btnExcluirItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExcluirItem.TabIndex = 25;
            this.btnExcluirItem.Text = "Excluir";
            this.btnExcluirItem.Click += new System.EventHandler(this.btnExcluirItem_Click);
            // 
            // btnIncluirItem
            // 
            this.btnIncluirItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnIncluirItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnIncluirItem.Image = global::Balcao.Properties.Resources.Adicionar2;
            this.btnIncluirItem.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnIncluirItem.Location = new System.Drawing.Point(751, 27);
            this.btnIncluirItem.Name = "btnIncluirItem";
            this.btnIncluirItem.Size = new System.Drawing.Size(60, 20);
            this.btnIncluirItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnIncluirItem.TabIndex = 23;
            this.btnIncluirItem.Text = "Incluir";
            this.btnIncluirItem.Click += new System.EventHandler(this.btnIncluirItem_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(815, 25);
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx3.Style.BackgroundImage")));
            this.panelEx3.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 324;
            this.panelEx3.Text = "        Impostos";
            // 
            // btnAlterarItem
            // 
            this.btnAlterarItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAlterarItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnAlterarItem.Image = global::Balcao.Properties.Resources.Editar1;
            this.btnAlterarItem.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnAlterarItem.Location = new System.Drawing.Point(751, 49);
            this.btnAlterarItem.Name = "btnAlterarItem";
            this.btnAlterarItem.Size = new System.Drawing.Size(60, 20);
            this.btnAlterarItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAlterarItem.TabIndex = 24;
            this.btnAlterarItem.Text = "Alterar";
            this.btnAlterarItem.Click += new System.EventHandler(this.btnAlterarItem_Click);
            // 
            // txtAliquotaIcms
            // 
            this.txtAliquotaIcms.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAliquotaIcms.EditValue = "0";
            this.txtAliquotaIcms.EnterMoveNextControl = true;
            this.txtAliquotaIcms.Location = new System.Drawing.Point(577, 39);
            this.txtAliquotaIcms.Name = "txtAliquotaIcms";
            this.txtAliquotaIcms.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAliquotaIcms.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAliquotaIcms.Properties.Appearance.Options.UseBackColor = true;
            this.txtAliquotaIcms.Properties.Appearance.Options.UseForeColor = true;
            this.txtAliquotaIcms.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAliquotaIcms.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAliquotaIcms.Properties.Mask.EditMask = "f";
            this.txtAliquotaIcms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAliquotaIcms.Properties.Mask.SaveLiteral = false;
            this.txtAliquotaIcms.Properties.Mask.ShowPlaceHolders = false;
            this.txtAliquotaIcms.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAliquotaIcms.Properties.MaxLength = 6;
            this.txtAliquotaIcms.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAliquotaIcms.Size = new System.Drawing.Size(40, 20);
            this.txtAliquotaIcms.TabIndex = 15;
            // 
            // txtAliquotaIcmsSubst
            // 
            this.txtAliquotaIcmsSubst.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAliquotaIcmsSubst.EditValue = "0";
            this.txtAliquotaIcmsSubst.EnterMoveNextControl = true;
            this.txtAliquotaIcmsSubst.Location = new System.Drawing.Point(208, 62);
            this.txtAliquotaIcmsSubst.Name = "txtAliquotaIcmsSubst";
            this.txtAliquotaIcmsSubst.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAliquotaIcmsSubst.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAliquotaIcmsSubst.Properties.Appearance.Options.UseBackColor = true;
            this.txtAliquotaIcmsSubst.Properties.Appearance.Options.UseForeColor = true;
            this.txtAliquotaIcmsSubst.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAliquotaIcmsSubst.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAliquotaIcmsSubst.Properties.Mask.EditMask = "f2";
            this.txtAliquotaIcmsSubst.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAliquotaIcmsSubst.Properties.Mask.SaveLiteral = false;
            this.txtAliquotaIcmsSubst.Properties.Mask.ShowPlaceHolders = false;
            this.txtAliquotaIcmsSubst.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAliquotaIcmsSubst.Properties.MaxLength = 6;
            this.txtAliquotaIcmsSubst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAliquotaIcmsSubst.Size = new System.Drawing.Size(40, 20);
            this.txtAliquotaIcmsSubst.TabIndex = 18;
            // 
            // txtCFOPDescricao
            // 
            this.txtCFOPDescricao.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtCFOPDescricao.Location = new System.Drawing.Point(188, 39);
            this.txtCFOPDescricao.Name = "txtCFOPDescricao";
            this.txtCFOPDescricao.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCFOPDescricao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCFOPDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.txtCFOPDescricao.Properties.Appearance.Options.UseForeColor = true;
            this.txtCFOPDescricao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.txtCFOPDescricao.Properties.ReadOnly = true;
            this.txtCFOPDescricao.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCFOPDescricao_Properties_ButtonClick);
            this.txtCFOPDescricao.Size = new System.Drawing.Size(334, 20);
            this.txtCFOPDescricao.TabIndex = 301;
            // 
            // cmbCstIcms
            // 
            this.cmbCstIcms.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbCstIcms.EnterMoveNextControl = true;
            this.cmbCstIcms.Location = new System.Drawing.Point(60, 39);
            this.cmbCstIcms.Name = "cmbCstIcms";
            this.cmbCstIcms.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbCstIcms.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbCstIcms.Properties.Appearance.Options.UseBackColor = true;
            this.cmbCstIcms.Properties.Appearance.Options.UseForeColor = true;
            this.cmbCstIcms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCstIcms.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Cst", "CST", 15, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.cmbCstIcms.Properties.NullText = "";
            this.cmbCstIcms.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbCstIcms.Properties.ShowPopupShadow = false;
            this.cmbCstIcms.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCstIcms.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbCstIcms.Size = new System.Drawing.Size(45, 20);
            this.cmbCstIcms.TabIndex = 13;
            this.cmbCstIcms.EditValueChanged += new System.EventHandler(this.cmbCst_EditValueChanged);
            // 
            // txtCFOPItem
            // 
            this.txtCFOPItem.EditValue = "0";
            this.txtCFOPItem.EnterMoveNextControl = true;
            this.txtCFOPItem.Location = new System.Drawing.Point(142, 39);
            this.txtCFOPItem.Name = "txtCFOPItem";
            this.txtCFOPItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCFOPItem.Properties.Mask.EditMask = "f0";
            this.txtCFOPItem.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCFOPItem.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCFOPItem_Properties_ButtonClick);
            this.txtCFOPItem.Size = new System.Drawing.Size(45, 20);
            this.txtCFOPItem.TabIndex = 14;
            // 
            // txtBaseIcmsSubst
            // 
            this.txtBaseIcmsSubst.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBaseIcmsSubst.EditValue = "0";
            this.txtBaseIcmsSubst.EnterMoveNextControl = true;
            this.txtBaseIcmsSubst.Location = new System.Drawing.Point(295, 62);
            this.txtBaseIcmsSubst.Name = "txtBaseIcmsSubst";
            this.txtBaseIcmsSubst.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBaseIcmsSubst.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBaseIcmsSubst.Properties.Appearance.Options.UseBackColor = true;
            this.txtBaseIcmsSubst.Properties.Appearance.Options.UseForeColor = true;
            this.txtBaseIcmsSubst.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBaseIcmsSubst.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBaseIcmsSubst.Properties.Mask.EditMask = "f2";
            this.txtBaseIcmsSubst.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBaseIcmsSubst.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBaseIcmsSubst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBaseIcmsSubst.Size = new System.Drawing.Size(95, 20);
            this.txtBaseIcmsSubst.TabIndex = 19;
            // 
            // txtBCIcms
            // 
            this.txtBCIcms.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBCIcms.EditValue = "0";
            this.txtBCIcms.EnterMoveNextControl = true;
            this.txtBCIcms.Location = new System.Drawing.Point(660, 39);
            this.txtBCIcms.Name = "txtBCIcms";
            this.txtBCIcms.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBCIcms.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBCIcms.Properties.Appearance.Options.UseBackColor = true;
            this.txtBCIcms.Properties.Appearance.Options.UseForeColor = true;
            this.txtBCIcms.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBCIcms.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBCIcms.Properties.Mask.EditMask = "f2";
            this.txtBCIcms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBCIcms.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBCIcms.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBCIcms.Size = new System.Drawing.Size(84, 20);
            this.txtBCIcms.TabIndex = 16;
            // 
            // txtValorIcms
            // 
            this.txtValorIcms.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtValorIcms.EditValue = "0";
            this.txtValorIcms.EnterMoveNextControl = true;
            this.txtValorIcms.Location = new System.Drawing.Point(60, 62);
            this.txtValorIcms.Name = "txtValorIcms";
            this.txtValorIcms.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtValorIcms.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtValorIcms.Properties.Appearance.Options.UseBackColor = true;
            this.txtValorIcms.Properties.Appearance.Options.UseForeColor = true;
            this.txtValorIcms.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorIcms.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorIcms.Properties.Mask.EditMask = "f2";
            this.txtValorIcms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValorIcms.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorIcms.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtValorIcms.Size = new System.Drawing.Size(89, 20);
            this.txtValorIcms.TabIndex = 17;
            // 
            // txtValorIPI
            // 
            this.txtValorIPI.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtValorIPI.EditValue = "0";
            this.txtValorIPI.EnterMoveNextControl = true;
            this.txtValorIPI.Location = new System.Drawing.Point(660, 62);
            this.txtValorIPI.Name = "txtValorIPI";
            this.txtValorIPI.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtValorIPI.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtValorIPI.Properties.Appearance.Options.UseBackColor = true;
            this.txtValorIPI.Properties.Appearance.Options.UseForeColor = true;
            this.txtValorIPI.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorIPI.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorIPI.Properties.Mask.EditMask = "f2";
            this.txtValorIPI.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValorIPI.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorIPI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtValorIPI.Size = new System.Drawing.Size(84, 20);
            this.txtValorIPI.TabIndex = 22;
            // 
            // txtAliquotaIPI
            // 
            this.txtAliquotaIPI.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAliquotaIPI.EditValue = "0";
            this.txtAliquotaIPI.EnterMoveNextControl = true;
            this.txtAliquotaIPI.Location = new System.Drawing.Point(577, 62);
            this.txtAliquotaIPI.Name = "txtAliquotaIPI";
            this.txtAliquotaIPI.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAliquotaIPI.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAliquotaIPI.Properties.Appearance.Options.UseBackColor = true;
            this.txtAliquotaIPI.Properties.Appearance.Options.UseForeColor = true;
            this.txtAliquotaIPI.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAliquotaIPI.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAliquotaIPI.Properties.Mask.EditMask = "f2";
            this.txtAliquotaIPI.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAliquotaIPI.Properties.Mask.SaveLiteral = false;
            this.txtAliquotaIPI.Properties.Mask.ShowPlaceHolders = false;
            this.txtAliquotaIPI.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAliquotaIPI.Properties.MaxLength = 4;
            this.txtAliquotaIPI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAliquotaIPI.Size = new System.Drawing.Size(40, 20);
            this.txtAliquotaIPI.TabIndex = 21;
            // 
            // txtValorIcmsSubst
            // 
            this.txtValorIcmsSubst.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtValorIcmsSubst.EditValue = "0";
            this.txtValorIcmsSubst.EnterMoveNextControl = true;
            this.txtValorIcmsSubst.Location = new System.Drawing.Point(438, 62);
            this.txtValorIcmsSubst.Name = "txtValorIcmsSubst";
            this.txtValorIcmsSubst.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtValorIcmsSubst.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtValorIcmsSubst.Properties.Appearance.Options.UseBackColor = true;
            this.txtValorIcmsSubst.Properties.Appearance.Options.UseForeColor = true;
            this.txtValorIcmsSubst.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorIcmsSubst.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorIcmsSubst.Properties.Mask.EditMask = "f2";
            this.txtValorIcmsSubst.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValorIcmsSubst.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorIcmsSubst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtValorIcmsSubst.Size = new System.Drawing.Size(84, 20);
            this.txtValorIcmsSubst.TabIndex = 20;
            // 
            // SkinLabel57
            // 
            this.SkinLabel57.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel57.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel57.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel57.Location = new System.Drawing.Point(396, 65);
            this.SkinLabel57.Name = "SkinLabel57";
            this.SkinLabel57.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel57.Size = new System.Drawing.Size(44, 16);
            this.SkinLabel57.TabIndex = 280;
            this.SkinLabel57.Text = "V.Subst";
            // 
            // SkinLabel50
            // 
            this.SkinLabel50.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel50.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel50.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel50.Location = new System.Drawing.Point(6, 65);
            this.SkinLabel50.Name = "SkinLabel50";
            this.SkinLabel50.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel50.Size = new System.Drawing.Size(61, 16);
            this.SkinLabel50.TabIndex = 271;
            this.SkinLabel50.Text = "Valor Icms";
            // 
            // SkinLabel56
            // 
            this.SkinLabel56.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel56.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel56.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel56.Location = new System.Drawing.Point(253, 65);
            this.SkinLabel56.Name = "SkinLabel56";
            this.SkinLabel56.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel56.Size = new System.Drawing.Size(46, 16);
            this.SkinLabel56.TabIndex = 296;
            this.SkinLabel56.Text = "B.Subst";
            // 
            // SkinLabel49
            // 
            this.SkinLabel49.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel49.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel49.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel49.Location = new System.Drawing.Point(623, 42);
            this.SkinLabel49.Name = "SkinLabel49";
            this.SkinLabel49.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel49.Size = new System.Drawing.Size(40, 17);
            this.SkinLabel49.TabIndex = 295;
            this.SkinLabel49.Text = "B.Icms";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Cursor = System.Windows.Forms.Cursors.Default;
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(154, 65);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label17.Size = new System.Drawing.Size(60, 16);
            this.label17.TabIndex = 319;
            this.label17.Text = "Alíq.Subst";
            // 
            // SkinLabel51
            // 
            this.SkinLabel51.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel51.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel51.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel51.Location = new System.Drawing.Point(528, 42);
            this.SkinLabel51.Name = "SkinLabel51";
            this.SkinLabel51.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel51.Size = new System.Drawing.Size(51, 16);
            this.SkinLabel51.TabIndex = 272;
            this.SkinLabel51.Text = "Alíq.Icms";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(109, 42);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label9.Size = new System.Drawing.Size(35, 17);
            this.label9.TabIndex = 302;
            this.label9.Text = "CFOP";
            // 
            // SkinLabel55
            // 
            this.SkinLabel55.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel55.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel55.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel55.Location = new System.Drawing.Point(623, 65);
            this.SkinLabel55.Name = "SkinLabel55";
            this.SkinLabel55.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel55.Size = new System.Drawing.Size(37, 16);
            this.SkinLabel55.TabIndex = 278;
            this.SkinLabel55.Text = "Vlr.IPI";
            // 
            // SkinLabel54
            // 
            this.SkinLabel54.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel54.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel54.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel54.Location = new System.Drawing.Point(528, 65);
            this.SkinLabel54.Name = "SkinLabel54";
            this.SkinLabel54.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel54.Size = new System.Drawing.Size(45, 15);
            this.SkinLabel54.TabIndex = 277;
            this.SkinLabel54.Text = "Alíq.IPI";
            // 
            // SkinLabel48
            // 
            this.SkinLabel48.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel48.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel48.Location = new System.Drawing.Point(6, 42);
            this.SkinLabel48.Name = "SkinLabel48";
            this.SkinLabel48.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel48.Size = new System.Drawing.Size(50, 17);
            this.SkinLabel48.TabIndex = 268;
            this.SkinLabel48.Text = "Cst Icms";
            // 
            // txtCodProduto
            // 
            this.txtCodProduto.EditValue = "";
            this.txtCodProduto.EnterMoveNextControl = true;
            this.txtCodProduto.Location = new System.Drawing.Point(60, 28);
            this.txtCodProduto.Name = "txtCodProduto";
            this.txtCodProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCodProduto.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCodigoProduto_Properties_ButtonClick);
            this.txtCodProduto.Size = new System.Drawing.Size(126, 20);
            this.txtCodProduto.TabIndex = 9;
            this.txtCodProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProduto_KeyDown);
            // 
            // txtDescricaoProduto
            // 
            this.txtDescricaoProduto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDescricaoProduto.Enabled = false;
            this.txtDescricaoProduto.Location = new System.Drawing.Point(188, 28);
            this.txtDescricaoProduto.Name = "txtDescricaoProduto";
            this.txtDescricaoProduto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDescricaoProduto.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescricaoProduto.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescricaoProduto.Properties.Appearance.Options.UseForeColor = true;
            this.txtDescricaoProduto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDescricaoProduto.Size = new System.Drawing.Size(298, 20);
            this.txtDescricaoProduto.TabIndex = 299;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(817, 25);
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BackgroundImage = global::Balcao.Properties.Resources.Produto;
            this.panelEx2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 323;
            this.panelEx2.Text = "         Produto";
            // 
            // txtTotalItem
            // 
            this.txtTotalItem.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalItem.EditValue = "0";
            this.txtTotalItem.EnterMoveNextControl = true;
            this.txtTotalItem.Location = new System.Drawing.Point(736, 28);
            this.txtTotalItem.Name = "txtTotalItem";
            this.txtTotalItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTotalItem.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotalItem.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalItem.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotalItem.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalItem.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalItem.Properties.Mask.EditMask = "f2";
            this.txtTotalItem.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalItem.Properties.Mask.SaveLiteral = false;
            this.txtTotalItem.Properties.Mask.ShowPlaceHolders = false;
            this.txtTotalItem.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalItem.Size = new System.Drawing.Size(76, 20);
            this.txtTotalItem.TabIndex = 12;
            // 
            // SkinLabel11
            // 
            this.SkinLabel11.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel11.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel11.Location = new System.Drawing.Point(684, 31);
            this.SkinLabel11.Name = "SkinLabel11";
            this.SkinLabel11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel11.Size = new System.Drawing.Size(54, 16);
            this.SkinLabel11.TabIndex = 265;
            this.SkinLabel11.Text = "Total Item";
            // 
            // txtValorUnitarioItem
            // 
            this.txtValorUnitarioItem.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtValorUnitarioItem.EditValue = "0";
            this.txtValorUnitarioItem.EnterMoveNextControl = true;
            this.txtValorUnitarioItem.Location = new System.Drawing.Point(606, 28);
            this.txtValorUnitarioItem.Name = "txtValorUnitarioItem";
            this.txtValorUnitarioItem.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorUnitarioItem.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtValorUnitarioItem.Properties.Appearance.Options.UseBackColor = true;
            this.txtValorUnitarioItem.Properties.Appearance.Options.UseForeColor = true;
            this.txtValorUnitarioItem.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorUnitarioItem.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorUnitarioItem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorUnitarioItem.Properties.Mask.EditMask = "f2";
            this.txtValorUnitarioItem.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValorUnitarioItem.Properties.Mask.SaveLiteral = false;
            this.txtValorUnitarioItem.Properties.Mask.ShowPlaceHolders = false;
            this.txtValorUnitarioItem.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorUnitarioItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtValorUnitarioItem.Size = new System.Drawing.Size(73, 20);
            this.txtValorUnitarioItem.TabIndex = 11;
            // 
            // SkinLabel9
            // 
            this.SkinLabel9.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel9.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel9.Location = new System.Drawing.Point(550, 31);
            this.SkinLabel9.Name = "SkinLabel9";
            this.SkinLabel9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel9.Size = new System.Drawing.Size(61, 17);
            this.SkinLabel9.TabIndex = 290;
            this.SkinLabel9.Text = "Vlr.Unitário";
            // 
            // txtQuantidadeProduto
            // 
            this.txtQuantidadeProduto.CausesValidation = false;
            this.txtQuantidadeProduto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQuantidadeProduto.EditValue = "0";
            this.txtQuantidadeProduto.EnterMoveNextControl = true;
            this.txtQuantidadeProduto.Location = new System.Drawing.Point(510, 28);
            this.txtQuantidadeProduto.Name = "txtQuantidadeProduto";
            this.txtQuantidadeProduto.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtQuantidadeProduto.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtQuantidadeProduto.Properties.Appearance.Options.UseBackColor = true;
            this.txtQuantidadeProduto.Properties.Appearance.Options.UseForeColor = true;
            this.txtQuantidadeProduto.Properties.Appearance.Options.UseTextOptions = true;
            this.txtQuantidadeProduto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtQuantidadeProduto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidadeProduto.Properties.EditFormat.FormatString = "0";
            this.txtQuantidadeProduto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidadeProduto.Properties.Mask.EditMask = "f0";
            this.txtQuantidadeProduto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQuantidadeProduto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtQuantidadeProduto.Size = new System.Drawing.Size(37, 20);
            this.txtQuantidadeProduto.TabIndex = 10;
            this.txtQuantidadeProduto.Tag = "NO";
            // 
            // LblCodigo
            // 
            this.LblCodigo.BackColor = System.Drawing.Color.Transparent;
            this.LblCodigo.Cursor = System.Windows.Forms.Cursors.Default;
            this.LblCodigo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblCodigo.Location = new System.Drawing.Point(6, 31);
            this.LblCodigo.Name = "LblCodigo";
            this.LblCodigo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LblCodigo.Size = new System.Drawing.Size(54, 16);
            this.LblCodigo.TabIndex = 266;
            this.LblCodigo.Text = "C.Produto";
            // 
            // SkinLabel10
            // 
            this.SkinLabel10.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel10.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel10.Location = new System.Drawing.Point(488, 31);
            this.SkinLabel10.Name = "SkinLabel10";
            this.SkinLabel10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel10.Size = new System.Drawing.Size(24, 17);
            this.SkinLabel10.TabIndex = 291;
            this.SkinLabel10.Text = "Qtd";
            // 
            // txtUnidadeVenda
            // 
            this.txtUnidadeVenda.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtUnidadeVenda.Enabled = false;
            this.txtUnidadeVenda.Location = new System.Drawing.Point(510, 54);
            this.txtUnidadeVenda.Name = "txtUnidadeVenda";
            this.txtUnidadeVenda.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.txtUnidadeVenda.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtUnidadeVenda.Properties.Appearance.Options.UseBackColor = true;
            this.txtUnidadeVenda.Properties.Appearance.Options.UseForeColor = true;
            this.txtUnidadeVenda.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtUnidadeVenda.Size = new System.Drawing.Size(23, 20);
            this.txtUnidadeVenda.TabIndex = 8;
            // 
            // SkinLabel53
            // 
            this.SkinLabel53.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel53.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel53.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel53.Location = new System.Drawing.Point(467, 58);
            this.SkinLabel53.Name = "SkinLabel53";
            this.SkinLabel53.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel53.Size = new System.Drawing.Size(45, 17);
            this.SkinLabel53.TabIndex = 276;
            this.SkinLabel53.Text = "Uni.Vnd";
            // 
            // tbItensNFE
            // 
            this.tbItensNFE.AttachedControl = this.superTabControlPanel2;
            this.tbItensNFE.GlobalItem = false;
            this.tbItensNFE.Image = global::Balcao.Properties.Resources.ItemNF;
            this.tbItensNFE.Name = "tbItensNFE";
            this.tbItensNFE.Text = "Dados Itens";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.txtFaturaCodBarra);
            this.superTabControlPanel4.Controls.Add(this.btnFaturaExcluirItem);
            this.superTabControlPanel4.Controls.Add(this.gridFatura);
            this.superTabControlPanel4.Controls.Add(this.txtFaturaVencimento);
            this.superTabControlPanel4.Controls.Add(this.label11);
            this.superTabControlPanel4.Controls.Add(this.txtFaturaValor);
            this.superTabControlPanel4.Controls.Add(this.btnFaturaIncluirItem);
            this.superTabControlPanel4.Controls.Add(this.SkinLabel46);
            this.superTabControlPanel4.Controls.Add(this.label10);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(817, 506);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.tbDadosFatura;
            // 
            // txtFaturaCodBarra
            // 
            this.txtFaturaCodBarra.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtFaturaCodBarra.EditValue = "34191122344743105624282593810003257540000196437";
            this.txtFaturaCodBarra.EnterMoveNextControl = true;
            this.txtFaturaCodBarra.Location = new System.Drawing.Point(56, 9);
            this.txtFaturaCodBarra.Name = "txtFaturaCodBarra";
            this.txtFaturaCodBarra.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtFaturaCodBarra.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFaturaCodBarra.Properties.Appearance.Options.UseBackColor = true;
            this.txtFaturaCodBarra.Properties.Appearance.Options.UseForeColor = true;
            this.txtFaturaCodBarra.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtFaturaCodBarra.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFaturaCodBarra.Properties.Mask.EditMask = "\\d{0,47}";
            this.txtFaturaCodBarra.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFaturaCodBarra.Properties.MaxLength = 47;
            this.txtFaturaCodBarra.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFaturaCodBarra.Size = new System.Drawing.Size(297, 20);
            this.txtFaturaCodBarra.TabIndex = 27;
            this.txtFaturaCodBarra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFaturaCodBarra_KeyPress);
            // 
            // btnFaturaExcluirItem
            // 
            this.btnFaturaExcluirItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFaturaExcluirItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnFaturaExcluirItem.Image = global::Balcao.Properties.Resources._24X24Delete;
            this.btnFaturaExcluirItem.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnFaturaExcluirItem.Location = new System.Drawing.Point(742, 3);
            this.btnFaturaExcluirItem.Name = "btnFaturaExcluirItem";
            this.btnFaturaExcluirItem.Size = new System.Drawing.Size(70, 28);
            this.btnFaturaExcluirItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFaturaExcluirItem.TabIndex = 31;
            this.btnFaturaExcluirItem.Text = "Excluir";
            this.btnFaturaExcluirItem.Click += new System.EventHandler(this.btnFaturaExcluirItem_Click);
            // 
            // gridFatura
            // 
            this.gridFatura.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridFatura.AlternatingColors = true;
            this.gridFatura.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridFatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridFatura.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridFatura.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.gridFatura.GroupByBoxVisible = false;
            this.gridFatura.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Plus;
            this.gridFatura.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Office2007;
            gridFatura_Layout_0.Description = "tes";
            gridFatura_Layout_0.IsCurrentLayout = true;
            gridFatura_Layout_0.Key = "Grid1";
            gridFatura_Layout_0.LayoutString = resources.GetString("gridFatura_Layout_0.LayoutString");
            this.gridFatura.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridFatura_Layout_0});
            this.gridFatura.Location = new System.Drawing.Point(6, 34);
            this.gridFatura.Name = "gridFatura";
            this.gridFatura.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridFatura.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridFatura.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Center;
            this.gridFatura.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Center;
            this.gridFatura.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridFatura.Size = new System.Drawing.Size(806, 472);
            this.gridFatura.TabIndex = 36;
            this.gridFatura.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridFatura.UseGroupRowSelector = true;
            this.gridFatura.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtFaturaVencimento
            // 
            this.txtFaturaVencimento.EditValue = null;
            this.txtFaturaVencimento.EnterMoveNextControl = true;
            this.txtFaturaVencimento.Location = new System.Drawing.Point(566, 9);
            this.txtFaturaVencimento.Name = "txtFaturaVencimento";
            this.txtFaturaVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFaturaVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFaturaVencimento.Properties.Mask.IgnoreMaskBlank = false;
            this.txtFaturaVencimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtFaturaVencimento.Properties.Mask.ShowPlaceHolders = false;
            this.txtFaturaVencimento.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtFaturaVencimento.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtFaturaVencimento.Size = new System.Drawing.Size(95, 20);
            this.txtFaturaVencimento.TabIndex = 29;
            this.txtFaturaVencimento.Tag = "DO";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Cursor = System.Windows.Forms.Cursors.Default;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(491, 12);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label11.Size = new System.Drawing.Size(77, 17);
            this.label11.TabIndex = 297;
            this.label11.Text = "Dt.Vencimento";
            // 
            // txtFaturaValor
            // 
            this.txtFaturaValor.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFaturaValor.EditValue = "0";
            this.txtFaturaValor.EnterMoveNextControl = true;
            this.txtFaturaValor.Location = new System.Drawing.Point(389, 9);
            this.txtFaturaValor.Name = "txtFaturaValor";
            this.txtFaturaValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFaturaValor.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFaturaValor.Properties.Appearance.Options.UseBackColor = true;
            this.txtFaturaValor.Properties.Appearance.Options.UseForeColor = true;
            this.txtFaturaValor.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFaturaValor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtFaturaValor.Properties.Mask.EditMask = "f2";
            this.txtFaturaValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFaturaValor.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtFaturaValor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFaturaValor.Size = new System.Drawing.Size(96, 20);
            this.txtFaturaValor.TabIndex = 28;
            // 
            // btnFaturaIncluirItem
            // 
            this.btnFaturaIncluirItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFaturaIncluirItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnFaturaIncluirItem.Image = global::Balcao.Properties.Resources.Adicionar;
            this.btnFaturaIncluirItem.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnFaturaIncluirItem.Location = new System.Drawing.Point(670, 3);
            this.btnFaturaIncluirItem.Name = "btnFaturaIncluirItem";
            this.btnFaturaIncluirItem.Size = new System.Drawing.Size(69, 28);
            this.btnFaturaIncluirItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFaturaIncluirItem.TabIndex = 30;
            this.btnFaturaIncluirItem.Text = "Incluir";
            this.btnFaturaIncluirItem.Click += new System.EventHandler(this.btnFaturaIncluirItem_Click);
            // 
            // SkinLabel46
            // 
            this.SkinLabel46.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel46.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel46.Location = new System.Drawing.Point(3, 12);
            this.SkinLabel46.Name = "SkinLabel46";
            this.SkinLabel46.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel46.Size = new System.Drawing.Size(77, 16);
            this.SkinLabel46.TabIndex = 293;
            this.SkinLabel46.Text = "Cód.Barra";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(359, 12);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label10.Size = new System.Drawing.Size(65, 17);
            this.label10.TabIndex = 295;
            this.label10.Text = "Valor";
            // 
            // tbDadosFatura
            // 
            this.tbDadosFatura.AttachedControl = this.superTabControlPanel4;
            this.tbDadosFatura.GlobalItem = false;
            this.tbDadosFatura.Image = global::Balcao.Properties.Resources.Fatura;
            this.tbDadosFatura.Name = "tbDadosFatura";
            this.tbDadosFatura.Text = "Dados Fatura";
            this.tbDadosFatura.Click += new System.EventHandler(this.tbDadosFatura_Click);
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "Preço Custo";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "Preço Máximo";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "Normal Todos Itens";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "Normal Item Selecionado";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "Preço.Sug Igual Pr.Venda";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Todos";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Item Sel";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Não";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Sim";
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
            this.btnNovaNota,
            this.btnConsultarNota,
            this.btnGravarNota,
            this.btnAlterarNota,
            this.btnExcluirNota,
            this.btnEtiqueta});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(817, 57);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 39;
            this.bar3.TabStop = false;
            this.bar3.Text = "Navigation";
            // 
            // btnNovaNota
            // 
            this.btnNovaNota.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovaNota.Image = global::Balcao.Properties.Resources.add48x48;
            this.btnNovaNota.Name = "btnNovaNota";
            this.btnNovaNota.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F11);
            this.btnNovaNota.Text = "Novo \r\nLançamento";
            this.btnNovaNota.Click += new System.EventHandler(this.btnNovaNota_Click);
            // 
            // btnConsultarNota
            // 
            this.btnConsultarNota.BeginGroup = true;
            this.btnConsultarNota.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultarNota.GlobalName = "bStop";
            this.btnConsultarNota.Image = global::Balcao.Properties.Resources.Pesquisar;
            this.btnConsultarNota.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnConsultarNota.Name = "btnConsultarNota";
            this.btnConsultarNota.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.superTooltip1.SetSuperTooltip(this.btnConsultarNota, new DevComponents.DotNetBar.SuperTooltipInfo("F7 - Consultar", "", "Pressione F7 para Consultar um Lançamento já Gravado.", global::Balcao.Properties.Resources.Information, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnConsultarNota.Text = "Consultar \r\nNota";
            this.btnConsultarNota.Click += new System.EventHandler(this.btnConsultarNota_Click);
            // 
            // btnGravarNota
            // 
            this.btnGravarNota.BeginGroup = true;
            this.btnGravarNota.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravarNota.Image = global::Balcao.Properties.Resources.SaveVST;
            this.btnGravarNota.Name = "btnGravarNota";
            this.btnGravarNota.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
            this.btnGravarNota.Text = "Gravar \r\nNota";
            this.btnGravarNota.Click += new System.EventHandler(this.btnGravarNota_Click);
            // 
            // btnAlterarNota
            // 
            this.btnAlterarNota.BeginGroup = true;
            this.btnAlterarNota.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAlterarNota.Enabled = false;
            this.btnAlterarNota.Image = global::Balcao.Properties.Resources.livro;
            this.btnAlterarNota.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnAlterarNota.Name = "btnAlterarNota";
            this.btnAlterarNota.Text = "Alterar \r\nNota";
            this.btnAlterarNota.Click += new System.EventHandler(this.btnAlterarNota_Click);
            // 
            // btnExcluirNota
            // 
            this.btnExcluirNota.BeginGroup = true;
            this.btnExcluirNota.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExcluirNota.Image = global::Balcao.Properties.Resources.Error;
            this.btnExcluirNota.Name = "btnExcluirNota";
            this.btnExcluirNota.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btnExcluirNota.Text = "&Excluir \r\nNota";
            this.btnExcluirNota.Visible = false;
            this.btnExcluirNota.Click += new System.EventHandler(this.btnExcluirNota_Click);
            // 
            // btnEtiqueta
            // 
            this.btnEtiqueta.BeginGroup = true;
            this.btnEtiqueta.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEtiqueta.Image = ((System.Drawing.Image)(resources.GetObject("btnEtiqueta.Image")));
            this.btnEtiqueta.Name = "btnEtiqueta";
            this.btnEtiqueta.Text = "Imprimir\r\nEtiqueta";
            this.btnEtiqueta.Click += new System.EventHandler(this.btnEtiqueta_Click);
            // 
            // superTooltip1
            // 
            this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Lemon);
            this.superTooltip1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.tabControlNF);
            this.panelEx7.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx7.Location = new System.Drawing.Point(0, 57);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(817, 506);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 40;
            this.panelEx7.Text = "panelEx7";
            // 
            // frmNFEntrada
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.ClientSize = new System.Drawing.Size(817, 563);
            this.Controls.Add(this.panelEx7);
            this.Controls.Add(this.bar3);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFEntrada";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nota Fiscal Entrada";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmNFEntrada_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlNF)).EndInit();
            this.tabControlNF.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFornCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmpresaCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataLanc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataLanc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalBCIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerieNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalBaseIcmsSubst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIcmsSubst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornCnpj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalProdutos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveNFe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaCnpj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaInscrEst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatusNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLanc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornRazaoSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornCEP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornrInscEst.Properties)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            this.panelEx9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItensNota)).EndInit();
            this.panelEx10.ResumeLayout(false);
            this.panelProdutoImposto.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaIcmsSubst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCFOPDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCstIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCFOPItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseIcmsSubst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBCIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorIPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaIPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorIcmsSubst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorUnitarioItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadeProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidadeVenda.Properties)).EndInit();
            this.superTabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaCodBarra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaVencimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.panelEx7.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #region Inicialização

        /// <summary>
        /// Tabs run header, items, then instalments, and it opens on the header since
        /// SelectedTabIndex is 0. ReorderTabsEnabled lets users drag tabs into another order.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControl tabControlNF;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        /// <summary>
        /// Starts at "0" and takes only whole numbers through the f0 mask. Its glyph button runs
        /// the supplier search handler.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtFornCodigo;
        /// <summary>
        /// Typing is disabled, so a company can only be picked from the popup, which lists
        /// CodEmpresa and RazaoSocial. Each change fires cmbEmpresaCodigo_EditValueChanged.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbEmpresaCodigo;
        /// <summary>
        /// Section bar titled "Totais Nota". The leading spaces in each bar's text keep it clear of
        /// the background image drawn at the top left.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        /// <summary>
        /// Starts disabled.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtObservacoes;
        private DevExpress.XtraEditors.TextEdit txtEmpresaUF;
        private DevComponents.DotNetBar.SuperTabItem tbCabecalhoNF;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        /// <summary>
        /// Collapses and expands panelProdutoImposto, the product and tax entry area above the item
        /// grid.
        /// </summary>
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        /// <summary>
        /// Docked at the top with a height of 149. expandableSplitter1 names it as its
        /// ExpandableControl.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelProdutoImposto;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevExpress.XtraEditors.ButtonEdit txtCFOPDescricao;
        private DevExpress.XtraEditors.LookUpEdit cmbCstIcms;
        /// <summary>
        /// Takes only whole numbers. Its button runs txtCFOPItem_Properties_ButtonClick, while the
        /// read-only txtCFOPDescricao beside it has a separate Plus button.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtCFOPItem;
        private DevExpress.XtraEditors.ButtonEdit txtCodProduto;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevExpress.XtraEditors.TextEdit txtTotalItem;
        private DevExpress.XtraEditors.TextEdit txtValorUnitarioItem;
        private DevComponents.DotNetBar.SuperTabItem tbItensNFE;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        /// <summary>
        /// A regex mask and MaxLength both limit this field to at most 47 digits and nothing else.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtFaturaCodBarra;
        private DevComponents.DotNetBar.ButtonX btnFaturaExcluirItem;
        /// <summary>
        /// Editing in the grid is turned off, so instalments change only through the Incluir and
        /// Excluir buttons. Several rows can be selected at once. Its columns come from
        /// gridFatura_Layout_0.LayoutString.
        /// </summary>
        private Janus.Windows.GridEX.GridEX gridFatura;
        private DevExpress.XtraEditors.TextEdit txtFaturaValor;
        private DevComponents.DotNetBar.ButtonX btnFaturaIncluirItem;
        private DevComponents.DotNetBar.SuperTabItem tbDadosFatura;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem1;
        /// <summary>
        /// Shortcuts are F11 new, F7 consult, F6 save and F8 delete. Alterar starts disabled and
        /// Excluir starts hidden.
        /// </summary>
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnEtiqueta;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        /// <summary>
        /// Added to the form before bar3, so bar3 docks first at the top and this panel fills the
        /// space left below it.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelEx7;
        #endregion
    }
}
