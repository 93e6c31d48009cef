using System;
using System.Windows.Forms;

namespace Balcao.Notas
{
    public partial class frmNFConferencia : DevComponents.DotNetBar.OfficeForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFConferencia));
            Janus.Windows.GridEX.GridEXLayout gridItensNota_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridItensNota_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridItensNota_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.barMenu = new DevComponents.DotNetBar.Bar();
            this.lblAtualizando = new DevComponents.DotNetBar.LabelX();
            this.circularProgressAtualizando = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.btnNovo = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravarNota = new DevComponents.DotNetBar.ButtonItem();
            this.btnExcluirNota = new DevComponents.DotNetBar.ButtonItem();
            this.btnLotesProdutos = new DevComponents.DotNetBar.ButtonItem();
            this.btnMedContrAntim = new DevComponents.DotNetBar.ButtonItem();
            this.btnMedProximoVenc = new DevComponents.DotNetBar.ButtonItem();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.expandablePanel2 = new DevComponents.DotNetBar.ExpandablePanel();
            this.pnDetalhaItem = new System.Windows.Forms.Panel();
            this.btnAltCodProd2 = new DevComponents.DotNetBar.ButtonX();
            this.btnDivergencia = new DevComponents.DotNetBar.ButtonX();
            this.lblSoldarenQtdEmb = new System.Windows.Forms.Label();
            this.lblSoldarenQtdNota = new System.Windows.Forms.Label();
            this.lblSoldarenCodBarra = new System.Windows.Forms.Label();
            this.lblSoldarenDescForn = new System.Windows.Forms.Label();
            this.lblSoldarenCodProdFor = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnSairSoldarenItem = new DevComponents.DotNetBar.ButtonX();
            this.panelQtdEmb = new System.Windows.Forms.Panel();
            this.txtTotalEmb = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtQuantNota = new DevExpress.XtraEditors.TextEdit();
            this.txtQuantEmb = new DevExpress.XtraEditors.TextEdit();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.txtCriteriosPesquisa = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gridItensNota = new Janus.Windows.GridEX.GridEX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.alterarQtdEmbToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBotton = new DevComponents.DotNetBar.PanelEx();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.label7 = new System.Windows.Forms.Label();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnAltQuantEmb = new DevComponents.DotNetBar.ButtonX();
            this.btnAlterarCodProdItemNF = new DevComponents.DotNetBar.ButtonX();
            this.txtQtdDiv = new DevComponents.Editors.IntegerInput();
            this.txtBase = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbBase = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelBase = new DevComponents.DotNetBar.PanelEx();
            this.txtCodigoBarra = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.txtQuantidade = new DevExpress.XtraEditors.ButtonEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.txtNumLanc = new DevExpress.XtraEditors.TextEdit();
            this.txtDataConf = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtStatusConf = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtConferente = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFornNome = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalNF = new DevExpress.XtraEditors.TextEdit();
            this.txtStatusNF = new DevExpress.XtraEditors.TextEdit();
            this.txtDataEmissao = new DevExpress.XtraEditors.DateEdit();
            this.txtEmpresaNome = new DevExpress.XtraEditors.TextEdit();
            this.txtChaveNFE = new DevExpress.XtraEditors.ButtonEdit();
            this.txtNumNF = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel29 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SkinLabel47 = new System.Windows.Forms.Label();
            this.SkinLabel28 = new System.Windows.Forms.Label();
            this.SkinLabel30 = new System.Windows.Forms.Label();
            this.SkinLabel1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.SkinLabel40 = new System.Windows.Forms.Label();
            this.gridEXExporter1 = new Janus.Windows.GridEX.Export.GridEXExporter();
            this.bindingSourceNfCab = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
            this.barMenu.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.expandablePanel2.SuspendLayout();
            this.pnDetalhaItem.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelQtdEmb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalEmb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantEmb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItensNota)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panelBotton.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoBarra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade.Properties)).BeginInit();
            this.expandablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataConf.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataConf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatusConf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConferente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatusNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveNFE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceNfCab)).BeginInit();
            this.SuspendLayout();
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Não";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Sim";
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
            this.barMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNovo,
            this.btnConsultar,
            this.btnGravarNota,
            this.btnExcluirNota,
            this.btnLotesProdutos,
            this.btnMedContrAntim,
            this.btnMedProximoVenc});
            this.barMenu.Location = new System.Drawing.Point(0, 0);
            this.barMenu.Name = "barMenu";
            this.barMenu.Size = new System.Drawing.Size(1008, 57);
            this.barMenu.Stretch = true;
            this.barMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barMenu.TabIndex = 39;
            this.barMenu.TabStop = false;
            this.barMenu.Text = "Navigation";
            // 
            // lblAtualizando
            // 
            this.lblAtualizando.BackColor = System.Drawing.Color.Transparent;
            this.lblAtualizando.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAtualizando.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizando.Location = new System.Drawing.Point(737, 31);
            this.lblAtualizando.Name = "lblAtualizando";
            this.lblAtualizando.Size = new System.Drawing.Size(143, 20);
            this.lblAtualizando.TabIndex = 6;
            this.lblAtualizando.Text = "Atualizando...";
            this.lblAtualizando.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblAtualizando.Visible = false;
            // 
            // circularProgressAtualizando
            // 
            this.circularProgressAtualizando.BackColor = System.Drawing.Color.Transparent;
            this.circularProgressAtualizando.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgressAtualizando.Location = new System.Drawing.Point(846, 1);
            this.circularProgressAtualizando.Name = "circularProgressAtualizando";
            this.circularProgressAtualizando.Size = new System.Drawing.Size(24, 22);
            this.circularProgressAtualizando.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgressAtualizando.TabIndex = 5;
            this.circularProgressAtualizando.Visible = false;
            // 
            // btnNovo
            // 
            this.btnNovo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovo.GlobalName = "bBack";
            this.btnNovo.Image = global::Balcao.Properties.Resources.novo;
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.superTooltip1.SetSuperTooltip(this.btnNovo, new DevComponents.DotNetBar.SuperTooltipInfo("F5- Novo Lançamento", "", "Pressione F5 para um Novo Lançamento.", ((System.Drawing.Image)(resources.GetObject("btnNovo.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Blue));
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.BeginGroup = true;
            this.btnConsultar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultar.Image = global::Balcao.Properties.Resources.Pesquisa;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnGravarNota
            // 
            this.btnGravarNota.BeginGroup = true;
            this.btnGravarNota.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravarNota.GlobalName = "bForward";
            this.btnGravarNota.Image = global::Balcao.Properties.Resources.SaveVST;
            this.btnGravarNota.Name = "btnGravarNota";
            this.btnGravarNota.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
            this.superTooltip1.SetSuperTooltip(this.btnGravarNota, new DevComponents.DotNetBar.SuperTooltipInfo("F6 - Gravar/Alterar", "", "Pressione F6 para Gravar um Novo Lançamento ou Alterar um já gravado.", ((System.Drawing.Image)(resources.GetObject("btnGravarNota.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Blue));
            this.btnGravarNota.Text = "&Gravar";
            this.btnGravarNota.Click += new System.EventHandler(this.btnGravarNota_Click);
            // 
            // btnExcluirNota
            // 
            this.btnExcluirNota.BeginGroup = true;
            this.btnExcluirNota.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExcluirNota.Image = global::Balcao.Properties.Resources.Error;
            this.btnExcluirNota.Name = "btnExcluirNota";
            this.btnExcluirNota.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btnExcluirNota.Text = "&Excluir \r\nNota";
            this.btnExcluirNota.Click += new System.EventHandler(this.btnExcluirNota_Click);
            // 
            // btnLotesProdutos
            // 
            this.btnLotesProdutos.BeginGroup = true;
            this.btnLotesProdutos.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLotesProdutos.Image = global::Balcao.Properties.Resources.LoteProd;
            this.btnLotesProdutos.Name = "btnLotesProdutos";
            this.btnLotesProdutos.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.superTooltip1.SetSuperTooltip(this.btnLotesProdutos, new DevComponents.DotNetBar.SuperTooltipInfo("Lotes Produtos", "", "F7 para Visualizar Lotes Produtos", ((System.Drawing.Image)(resources.GetObject("btnLotesProdutos.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Magenta));
            this.btnLotesProdutos.Text = "Lotes \r\nProduto";
            this.btnLotesProdutos.Click += new System.EventHandler(this.btnLotesProdutos_Click);
            // 
            // btnMedContrAntim
            // 
            this.btnMedContrAntim.BeginGroup = true;
            this.btnMedContrAntim.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMedContrAntim.Image = global::Balcao.Properties.Resources.Controlado;
            this.btnMedContrAntim.Name = "btnMedContrAntim";
            this.btnMedContrAntim.Text = "Medicamento \r\nContr/Antim";
            this.btnMedContrAntim.Click += new System.EventHandler(this.btnMedContrAntim_Click);
            // 
            // btnMedProximoVenc
            // 
            this.btnMedProximoVenc.BeginGroup = true;
            this.btnMedProximoVenc.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMedProximoVenc.Image = ((System.Drawing.Image)(resources.GetObject("btnMedProximoVenc.Image")));
            this.btnMedProximoVenc.Name = "btnMedProximoVenc";
            this.btnMedProximoVenc.Text = "Med.Próximo\r\nVencimento";
            this.btnMedProximoVenc.Click += new System.EventHandler(this.btnMedProximoVenc_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.expandablePanel2);
            this.panelEx1.Controls.Add(this.expandablePanel1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 57);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1008, 597);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 40;
            // 
            // expandablePanel2
            // 
            this.expandablePanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel2.Controls.Add(this.pnDetalhaItem);
            this.expandablePanel2.Controls.Add(this.panelQtdEmb);
            this.expandablePanel2.Controls.Add(this.txtCriteriosPesquisa);
            this.expandablePanel2.Controls.Add(this.gridItensNota);
            this.expandablePanel2.Controls.Add(this.panelBotton);
            this.expandablePanel2.Controls.Add(this.panelEx2);
            this.expandablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expandablePanel2.ExpandButtonVisible = false;
            this.expandablePanel2.Expanded = false;
            this.expandablePanel2.ExpandedBounds = new System.Drawing.Rectangle(0, 83, 815, 462);
            this.expandablePanel2.Location = new System.Drawing.Point(0, 103);
            this.expandablePanel2.Name = "expandablePanel2";
            this.expandablePanel2.Size = new System.Drawing.Size(1008, 494);
            this.expandablePanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel2.Style.GradientAngle = 90;
            this.expandablePanel2.TabIndex = 335;
            this.expandablePanel2.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel2.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel2.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel2.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel2.TitleStyle.GradientAngle = 90;
            this.expandablePanel2.TitleText = "Itens Nota Fiscal";
            // 
            // pnDetalhaItem
            // 
            this.pnDetalhaItem.BackColor = System.Drawing.Color.White;
            this.pnDetalhaItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDetalhaItem.Controls.Add(this.btnAltCodProd2);
            this.pnDetalhaItem.Controls.Add(this.btnDivergencia);
            this.pnDetalhaItem.Controls.Add(this.lblSoldarenQtdEmb);
            this.pnDetalhaItem.Controls.Add(this.lblSoldarenQtdNota);
            this.pnDetalhaItem.Controls.Add(this.lblSoldarenCodBarra);
            this.pnDetalhaItem.Controls.Add(this.lblSoldarenDescForn);
            this.pnDetalhaItem.Controls.Add(this.lblSoldarenCodProdFor);
            this.pnDetalhaItem.Controls.Add(this.label16);
            this.pnDetalhaItem.Controls.Add(this.label15);
            this.pnDetalhaItem.Controls.Add(this.label14);
            this.pnDetalhaItem.Controls.Add(this.label13);
            this.pnDetalhaItem.Controls.Add(this.label11);
            this.pnDetalhaItem.Controls.Add(this.panelEx3);
            this.pnDetalhaItem.Location = new System.Drawing.Point(226, 173);
            this.pnDetalhaItem.Name = "pnDetalhaItem";
            this.pnDetalhaItem.Size = new System.Drawing.Size(392, 188);
            this.pnDetalhaItem.TabIndex = 10015;
            this.pnDetalhaItem.Visible = false;
            // 
            // btnAltCodProd2
            // 
            this.btnAltCodProd2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAltCodProd2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAltCodProd2.Image = global::Balcao.Properties.Resources.Editar1;
            this.btnAltCodProd2.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnAltCodProd2.Location = new System.Drawing.Point(3, 160);
            this.btnAltCodProd2.Name = "btnAltCodProd2";
            this.btnAltCodProd2.Size = new System.Drawing.Size(153, 23);
            this.btnAltCodProd2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAltCodProd2.TabIndex = 10018;
            this.btnAltCodProd2.Text = "Alterar Código Produto";
            this.btnAltCodProd2.Click += new System.EventHandler(this.btnAlterarCodProdItemNF_Click);
            // 
            // btnDivergencia
            // 
            this.btnDivergencia.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDivergencia.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDivergencia.Image = global::Balcao.Properties.Resources.Demo_Layout_32x32;
            this.btnDivergencia.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnDivergencia.Location = new System.Drawing.Point(241, 160);
            this.btnDivergencia.Name = "btnDivergencia";
            this.btnDivergencia.Size = new System.Drawing.Size(142, 23);
            this.btnDivergencia.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDivergencia.TabIndex = 10017;
            this.btnDivergencia.Text = "Justificar Divergência";
            this.btnDivergencia.Click += new System.EventHandler(this.btnDivergencia_Click);
            // 
            // lblSoldarenQtdEmb
            // 
            this.lblSoldarenQtdEmb.AutoSize = true;
            this.lblSoldarenQtdEmb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoldarenQtdEmb.ForeColor = System.Drawing.Color.Blue;
            this.lblSoldarenQtdEmb.Location = new System.Drawing.Point(64, 130);
            this.lblSoldarenQtdEmb.Name = "lblSoldarenQtdEmb";
            this.lblSoldarenQtdEmb.Size = new System.Drawing.Size(14, 13);
            this.lblSoldarenQtdEmb.TabIndex = 380;
            this.lblSoldarenQtdEmb.Text = "0";
            // 
            // lblSoldarenQtdNota
            // 
            this.lblSoldarenQtdNota.AutoSize = true;
            this.lblSoldarenQtdNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoldarenQtdNota.ForeColor = System.Drawing.Color.Blue;
            this.lblSoldarenQtdNota.Location = new System.Drawing.Point(64, 103);
            this.lblSoldarenQtdNota.Name = "lblSoldarenQtdNota";
            this.lblSoldarenQtdNota.Size = new System.Drawing.Size(14, 13);
            this.lblSoldarenQtdNota.TabIndex = 379;
            this.lblSoldarenQtdNota.Text = "0";
            // 
            // lblSoldarenCodBarra
            // 
            this.lblSoldarenCodBarra.AutoSize = true;
            this.lblSoldarenCodBarra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoldarenCodBarra.ForeColor = System.Drawing.Color.Blue;
            this.lblSoldarenCodBarra.Location = new System.Drawing.Point(66, 77);
            this.lblSoldarenCodBarra.Name = "lblSoldarenCodBarra";
            this.lblSoldarenCodBarra.Size = new System.Drawing.Size(14, 13);
            this.lblSoldarenCodBarra.TabIndex = 378;
            this.lblSoldarenCodBarra.Text = "0";
            // 
            // lblSoldarenDescForn
            // 
            this.lblSoldarenDescForn.AutoSize = true;
            this.lblSoldarenDescForn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoldarenDescForn.ForeColor = System.Drawing.Color.Blue;
            this.lblSoldarenDescForn.Location = new System.Drawing.Point(101, 53);
            this.lblSoldarenDescForn.Name = "lblSoldarenDescForn";
            this.lblSoldarenDescForn.Size = new System.Drawing.Size(0, 13);
            this.lblSoldarenDescForn.TabIndex = 377;
            // 
            // lblSoldarenCodProdFor
            // 
            this.lblSoldarenCodProdFor.AutoSize = true;
            this.lblSoldarenCodProdFor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoldarenCodProdFor.ForeColor = System.Drawing.Color.Blue;
            this.lblSoldarenCodProdFor.Location = new System.Drawing.Point(121, 27);
            this.lblSoldarenCodProdFor.Name = "lblSoldarenCodProdFor";
            this.lblSoldarenCodProdFor.Size = new System.Drawing.Size(14, 13);
            this.lblSoldarenCodProdFor.TabIndex = 376;
            this.lblSoldarenCodProdFor.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 130);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 13);
            this.label16.TabIndex = 375;
            this.label16.Text = "Qtd.Emb";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 103);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 13);
            this.label15.TabIndex = 374;
            this.label15.Text = "Qtd.Nota";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 77);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 13);
            this.label14.TabIndex = 373;
            this.label14.Text = "Cód.Barra";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 53);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 13);
            this.label13.TabIndex = 372;
            this.label13.Text = "Desc.Fornecedor";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(108, 13);
            this.label11.TabIndex = 371;
            this.label11.Text = "Cód.Prod.Fornecedor";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btnSairSoldarenItem);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(390, 24);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx3.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx3.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx3.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx3.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx3.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx3.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx3.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx3.TabIndex = 370;
            this.panelEx3.Text = " Detalhamento item";
            // 
            // btnSairSoldarenItem
            // 
            this.btnSairSoldarenItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSairSoldarenItem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSairSoldarenItem.Image = global::Balcao.Properties.Resources.Delete1;
            this.btnSairSoldarenItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnSairSoldarenItem.Location = new System.Drawing.Point(358, 0);
            this.btnSairSoldarenItem.Name = "btnSairSoldarenItem";
            this.btnSairSoldarenItem.Size = new System.Drawing.Size(25, 23);
            this.btnSairSoldarenItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSairSoldarenItem.TabIndex = 10020;
            this.btnSairSoldarenItem.Click += new System.EventHandler(this.btnSairSoldarenItem_Click);
            // 
            // panelQtdEmb
            // 
            this.panelQtdEmb.Controls.Add(this.txtTotalEmb);
            this.panelQtdEmb.Controls.Add(this.label10);
            this.panelQtdEmb.Controls.Add(this.label9);
            this.panelQtdEmb.Controls.Add(this.txtQuantNota);
            this.panelQtdEmb.Controls.Add(this.txtQuantEmb);
            this.panelQtdEmb.Controls.Add(this.panelEx6);
            this.panelQtdEmb.Location = new System.Drawing.Point(546, 86);
            this.panelQtdEmb.Name = "panelQtdEmb";
            this.panelQtdEmb.Size = new System.Drawing.Size(191, 58);
            this.panelQtdEmb.TabIndex = 10014;
            this.panelQtdEmb.Visible = false;
            // 
            // txtTotalEmb
            // 
            this.txtTotalEmb.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalEmb.EditValue = "1";
            this.txtTotalEmb.Enabled = false;
            this.txtTotalEmb.EnterMoveNextControl = true;
            this.txtTotalEmb.Location = new System.Drawing.Point(137, 28);
            this.txtTotalEmb.Name = "txtTotalEmb";
            this.txtTotalEmb.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalEmb.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTotalEmb.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalEmb.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotalEmb.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalEmb.Size = new System.Drawing.Size(44, 20);
            this.txtTotalEmb.TabIndex = 376;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(118, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 13);
            this.label10.TabIndex = 375;
            this.label10.Text = "=";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(50, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 13);
            this.label9.TabIndex = 374;
            this.label9.Text = "X";
            // 
            // txtQuantNota
            // 
            this.txtQuantNota.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQuantNota.EditValue = "1";
            this.txtQuantNota.Enabled = false;
            this.txtQuantNota.EnterMoveNextControl = true;
            this.txtQuantNota.Location = new System.Drawing.Point(3, 28);
            this.txtQuantNota.Name = "txtQuantNota";
            this.txtQuantNota.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtQuantNota.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtQuantNota.Properties.Appearance.Options.UseBackColor = true;
            this.txtQuantNota.Properties.Appearance.Options.UseForeColor = true;
            this.txtQuantNota.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtQuantNota.Size = new System.Drawing.Size(44, 20);
            this.txtQuantNota.TabIndex = 373;
            // 
            // txtQuantEmb
            // 
            this.txtQuantEmb.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQuantEmb.EditValue = "1";
            this.txtQuantEmb.EnterMoveNextControl = true;
            this.txtQuantEmb.Location = new System.Drawing.Point(67, 28);
            this.txtQuantEmb.Name = "txtQuantEmb";
            this.txtQuantEmb.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtQuantEmb.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtQuantEmb.Properties.Appearance.Options.UseBackColor = true;
            this.txtQuantEmb.Properties.Appearance.Options.UseForeColor = true;
            this.txtQuantEmb.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtQuantEmb.Size = new System.Drawing.Size(45, 20);
            this.txtQuantEmb.TabIndex = 372;
            this.txtQuantEmb.TextChanged += new System.EventHandler(this.txtQuantEmb_TextChanged);
            this.txtQuantEmb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantEmb_KeyPress);
            this.txtQuantEmb.Validated += new System.EventHandler(this.txtQuantEmb_Validated);
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(191, 24);
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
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
            this.panelEx6.TabIndex = 370;
            this.panelEx6.Text = "   Qtd. Nota     Qtd. Emb      Total     ";
            // 
            // txtCriteriosPesquisa
            // 
            this.txtCriteriosPesquisa.Border.Class = "TextBoxBorder";
            this.txtCriteriosPesquisa.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCriteriosPesquisa.Location = new System.Drawing.Point(41, 75);
            this.txtCriteriosPesquisa.Name = "txtCriteriosPesquisa";
            this.txtCriteriosPesquisa.Size = new System.Drawing.Size(774, 20);
            this.txtCriteriosPesquisa.TabIndex = 10013;
            this.txtCriteriosPesquisa.WatermarkColor = System.Drawing.Color.Gray;
            this.txtCriteriosPesquisa.WatermarkText = "Para Pesquisar Informe: Parte Descrição Produto";
            this.txtCriteriosPesquisa.TextChanged += new System.EventHandler(this.txtCriteriosPesquisa_TextChanged);
            // 
            // gridItensNota
            // 
            this.gridItensNota.AlternatingColors = true;
            this.gridItensNota.BackColor = System.Drawing.Color.White;
            this.gridItensNota.CellToolTip = Janus.Windows.GridEX.CellToolTip.ColumnCaption;
            this.gridItensNota.ContextMenuStrip = this.contextMenuStrip1;
            this.gridItensNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItensNota.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridItensNota.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridItensNota.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridItensNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridItensNota.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            this.gridItensNota.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridItensNota.GroupByBoxVisible = false;
            this.gridItensNota.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Plus;
            this.gridItensNota.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Office2007;
            gridItensNota_Layout_0.Description = "tes";
            gridItensNota_Layout_0.IsCurrentLayout = true;
            gridItensNota_Layout_0.Key = "Grid1";
            gridItensNota_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridItensNota_Layout_0_Reference_0.Instance")));
            gridItensNota_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridItensNota_Layout_0_Reference_1.Instance")));
            gridItensNota_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridItensNota_Layout_0_Reference_0,
            gridItensNota_Layout_0_Reference_1});
            gridItensNota_Layout_0.LayoutString = resources.GetString("gridItensNota_Layout_0.LayoutString");
            this.gridItensNota.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridItensNota_Layout_0});
            this.gridItensNota.Location = new System.Drawing.Point(0, 55);
            this.gridItensNota.Name = "gridItensNota";
            this.gridItensNota.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridItensNota.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridItensNota.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridItensNota.SelectedFormatStyle.BackgroundImage")));
            this.gridItensNota.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Center;
            this.gridItensNota.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridItensNota.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridItensNota.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Center;
            this.gridItensNota.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridItensNota.Size = new System.Drawing.Size(1008, 415);
            this.gridItensNota.TabIndex = 10012;
            this.gridItensNota.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridItensNota.UseGroupRowSelector = true;
            this.gridItensNota.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridItensNota.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridItensNota_RowDoubleClick);
            this.gridItensNota.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridItensNota_FormattingRow);
            this.gridItensNota.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridItensNota_CellUpdated);
            this.gridItensNota.UpdatingCell += new Janus.Windows.GridEX.UpdatingCellEventHandler(this.gridItensNota_UpdatingCell);
            this.gridItensNota.CurrentCellChanged += new System.EventHandler(this.gridItensNota_CurrentCellChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alterarQtdEmbToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(152, 26);
            // 
            // alterarQtdEmbToolStripMenuItem
            // 
            this.alterarQtdEmbToolStripMenuItem.Name = "alterarQtdEmbToolStripMenuItem";
            this.alterarQtdEmbToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.alterarQtdEmbToolStripMenuItem.Text = "Alterar Qtd Emb";
            this.alterarQtdEmbToolStripMenuItem.Click += new System.EventHandler(this.alterarQtdEmbToolStripMenuItem_Click);
            // 
            // panelBotton
            // 
            this.panelBotton.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBotton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBotton.Controls.Add(this.label8);
            this.panelBotton.Controls.Add(this.label5);
            this.panelBotton.Controls.Add(this.labelX1);
            this.panelBotton.Controls.Add(this.label7);
            this.panelBotton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotton.Location = new System.Drawing.Point(0, 470);
            this.panelBotton.Name = "panelBotton";
            this.panelBotton.Size = new System.Drawing.Size(1008, 24);
            this.panelBotton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBotton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBotton.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBotton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBotton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBotton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBotton.Style.GradientAngle = 90;
            this.panelBotton.TabIndex = 334;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label8.Image = global::Balcao.Properties.Resources.Alert16x16;
            this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(378, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(146, 14);
            this.label8.TabIndex = 4;
            this.label8.Text = "      Rec. com Divergência";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Image = global::Balcao.Properties.Resources.Cancel16x16;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(165, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(162, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "      Divergência Conferência";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Image = ((System.Drawing.Image)(resources.GetObject("labelX1.Image")));
            this.labelX1.Location = new System.Drawing.Point(637, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(359, 20);
            this.labelX1.TabIndex = 10014;
            this.labelX1.Text = "Recebimento com divergência dê dois cliques no item no Grid acima.";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Image = global::Balcao.Properties.Resources.Ok16x16;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(2, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 14);
            this.label7.TabIndex = 2;
            this.label7.Text = "      Conferência OK";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.btnAltQuantEmb);
            this.panelEx2.Controls.Add(this.btnAlterarCodProdItemNF);
            this.panelEx2.Controls.Add(this.txtQtdDiv);
            this.panelEx2.Controls.Add(this.txtBase);
            this.panelEx2.Controls.Add(this.cmbBase);
            this.panelEx2.Controls.Add(this.panelBase);
            this.panelEx2.Controls.Add(this.txtCodigoBarra);
            this.panelEx2.Controls.Add(this.label19);
            this.panelEx2.Controls.Add(this.txtQuantidade);
            this.panelEx2.Controls.Add(this.label2);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 26);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1008, 29);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 333;
            // 
            // btnAltQuantEmb
            // 
            this.btnAltQuantEmb.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAltQuantEmb.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAltQuantEmb.Image = global::Balcao.Properties.Resources.Demo_Layout_32x32;
            this.btnAltQuantEmb.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnAltQuantEmb.Location = new System.Drawing.Point(525, 2);
            this.btnAltQuantEmb.Name = "btnAltQuantEmb";
            this.btnAltQuantEmb.Size = new System.Drawing.Size(158, 23);
            this.btnAltQuantEmb.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAltQuantEmb.TabIndex = 10016;
            this.btnAltQuantEmb.Text = "Alterar Qtd Embalagem";
            this.btnAltQuantEmb.Click += new System.EventHandler(this.btnAltQuantEmb_Click);
            // 
            // btnAlterarCodProdItemNF
            // 
            this.btnAlterarCodProdItemNF.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAlterarCodProdItemNF.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAlterarCodProdItemNF.Image = global::Balcao.Properties.Resources.Editar1;
            this.btnAlterarCodProdItemNF.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnAlterarCodProdItemNF.Location = new System.Drawing.Point(361, 2);
            this.btnAlterarCodProdItemNF.Name = "btnAlterarCodProdItemNF";
            this.btnAlterarCodProdItemNF.Size = new System.Drawing.Size(158, 23);
            this.btnAlterarCodProdItemNF.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAlterarCodProdItemNF.TabIndex = 10015;
            this.btnAlterarCodProdItemNF.Text = "Alterar Código Produto";
            this.btnAlterarCodProdItemNF.Click += new System.EventHandler(this.btnAlterarCodProdItemNF_Click);
            // 
            // txtQtdDiv
            // 
            this.txtQtdDiv.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtQtdDiv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQtdDiv.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtQtdDiv.Location = new System.Drawing.Point(392, 49);
            this.txtQtdDiv.MaxValue = 99999;
            this.txtQtdDiv.Name = "txtQtdDiv";
            this.txtQtdDiv.ShowUpDown = true;
            this.txtQtdDiv.Size = new System.Drawing.Size(48, 20);
            this.txtQtdDiv.TabIndex = 10014;
            this.txtQtdDiv.Visible = false;
            this.txtQtdDiv.WatermarkText = "Qtd.Div";
            // 
            // txtBase
            // 
            this.txtBase.Border.Class = "TextBoxBorder";
            this.txtBase.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBase.Location = new System.Drawing.Point(391, -24);
            this.txtBase.Multiline = true;
            this.txtBase.Name = "txtBase";
            this.txtBase.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBase.Size = new System.Drawing.Size(13, 20);
            this.txtBase.TabIndex = 10014;
            this.txtBase.WatermarkText = "Informe um motivo no campo Observação";
            // 
            // cmbBase
            // 
            this.cmbBase.DisplayMember = "Text";
            this.cmbBase.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBase.FocusCuesEnabled = false;
            this.cmbBase.FormattingEnabled = true;
            this.cmbBase.ItemHeight = 14;
            this.cmbBase.Location = new System.Drawing.Point(373, -24);
            this.cmbBase.Name = "cmbBase";
            this.cmbBase.Size = new System.Drawing.Size(15, 20);
            this.cmbBase.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBase.TabIndex = 10014;
            this.cmbBase.Visible = false;
            // 
            // panelBase
            // 
            this.panelBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBase.Location = new System.Drawing.Point(350, -20);
            this.panelBase.Name = "panelBase";
            this.panelBase.Size = new System.Drawing.Size(17, 14);
            this.panelBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBase.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBase.Style.GradientAngle = 90;
            this.panelBase.TabIndex = 10012;
            this.panelBase.Visible = false;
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
            // txtQuantidade
            // 
            this.txtQuantidade.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQuantidade.EditValue = "1";
            this.txtQuantidade.Enabled = false;
            this.txtQuantidade.Location = new System.Drawing.Point(293, 4);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtQuantidade.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtQuantidade.Properties.Appearance.Options.UseBackColor = true;
            this.txtQuantidade.Properties.Appearance.Options.UseForeColor = true;
            this.txtQuantidade.Properties.Mask.EditMask = "n0";
            this.txtQuantidade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQuantidade.Properties.MaxLength = 5;
            this.txtQuantidade.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtQuantidade.Size = new System.Drawing.Size(55, 20);
            this.txtQuantidade.TabIndex = 333;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(233, 7);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(62, 17);
            this.label2.TabIndex = 334;
            this.label2.Text = "Quantidade";
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.txtNumLanc);
            this.expandablePanel1.Controls.Add(this.txtDataConf);
            this.expandablePanel1.Controls.Add(this.label4);
            this.expandablePanel1.Controls.Add(this.txtStatusConf);
            this.expandablePanel1.Controls.Add(this.label3);
            this.expandablePanel1.Controls.Add(this.txtConferente);
            this.expandablePanel1.Controls.Add(this.label1);
            this.expandablePanel1.Controls.Add(this.txtFornNome);
            this.expandablePanel1.Controls.Add(this.txtTotalNF);
            this.expandablePanel1.Controls.Add(this.txtStatusNF);
            this.expandablePanel1.Controls.Add(this.txtDataEmissao);
            this.expandablePanel1.Controls.Add(this.txtEmpresaNome);
            this.expandablePanel1.Controls.Add(this.txtChaveNFE);
            this.expandablePanel1.Controls.Add(this.txtNumNF);
            this.expandablePanel1.Controls.Add(this.SkinLabel29);
            this.expandablePanel1.Controls.Add(this.label6);
            this.expandablePanel1.Controls.Add(this.SkinLabel47);
            this.expandablePanel1.Controls.Add(this.SkinLabel28);
            this.expandablePanel1.Controls.Add(this.SkinLabel30);
            this.expandablePanel1.Controls.Add(this.SkinLabel1);
            this.expandablePanel1.Controls.Add(this.label12);
            this.expandablePanel1.Controls.Add(this.SkinLabel40);
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(1008, 103);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 334;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "Dados Nota Fiscal";
            // 
            // txtNumLanc
            // 
            this.txtNumLanc.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumLanc.EditValue = "0";
            this.txtNumLanc.Enabled = false;
            this.txtNumLanc.EnterMoveNextControl = true;
            this.txtNumLanc.Location = new System.Drawing.Point(392, 77);
            this.txtNumLanc.Name = "txtNumLanc";
            this.txtNumLanc.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNumLanc.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNumLanc.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumLanc.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumLanc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumLanc.Size = new System.Drawing.Size(101, 20);
            this.txtNumLanc.TabIndex = 357;
            // 
            // txtDataConf
            // 
            this.txtDataConf.EditValue = null;
            this.txtDataConf.Enabled = false;
            this.txtDataConf.EnterMoveNextControl = true;
            this.txtDataConf.Location = new System.Drawing.Point(236, 77);
            this.txtDataConf.Name = "txtDataConf";
            this.txtDataConf.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDataConf.Properties.Appearance.Options.UseBackColor = true;
            this.txtDataConf.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtDataConf.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDataConf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataConf.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataConf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataConf.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataConf.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataConf.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataConf.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataConf.Size = new System.Drawing.Size(104, 20);
            this.txtDataConf.TabIndex = 355;
            this.txtDataConf.Tag = "DO";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(183, 80);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(61, 17);
            this.label4.TabIndex = 356;
            this.label4.Text = "Data Conf";
            // 
            // txtStatusConf
            // 
            this.txtStatusConf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStatusConf.Enabled = false;
            this.txtStatusConf.EnterMoveNextControl = true;
            this.txtStatusConf.Location = new System.Drawing.Point(63, 77);
            this.txtStatusConf.Name = "txtStatusConf";
            this.txtStatusConf.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtStatusConf.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStatusConf.Properties.Appearance.Options.UseBackColor = true;
            this.txtStatusConf.Properties.Appearance.Options.UseForeColor = true;
            this.txtStatusConf.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStatusConf.Size = new System.Drawing.Size(113, 20);
            this.txtStatusConf.TabIndex = 354;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(3, 80);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(63, 17);
            this.label3.TabIndex = 353;
            this.label3.Text = "Status Conf";
            // 
            // txtConferente
            // 
            this.txtConferente.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtConferente.Enabled = false;
            this.txtConferente.Location = new System.Drawing.Point(549, 77);
            this.txtConferente.Name = "txtConferente";
            this.txtConferente.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtConferente.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtConferente.Properties.Appearance.Options.UseBackColor = true;
            this.txtConferente.Properties.Appearance.Options.UseForeColor = true;
            this.txtConferente.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtConferente.Size = new System.Drawing.Size(447, 20);
            this.txtConferente.TabIndex = 351;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(505, 80);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(56, 15);
            this.label1.TabIndex = 352;
            this.label1.Text = "Confer";
            // 
            // txtFornNome
            // 
            this.txtFornNome.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFornNome.Enabled = false;
            this.txtFornNome.Location = new System.Drawing.Point(549, 54);
            this.txtFornNome.Name = "txtFornNome";
            this.txtFornNome.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFornNome.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFornNome.Properties.Appearance.Options.UseBackColor = true;
            this.txtFornNome.Properties.Appearance.Options.UseForeColor = true;
            this.txtFornNome.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFornNome.Size = new System.Drawing.Size(447, 20);
            this.txtFornNome.TabIndex = 349;
            // 
            // txtTotalNF
            // 
            this.txtTotalNF.CausesValidation = false;
            this.txtTotalNF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalNF.EditValue = "0,00";
            this.txtTotalNF.Enabled = false;
            this.txtTotalNF.Location = new System.Drawing.Point(236, 54);
            this.txtTotalNF.Name = "txtTotalNF";
            this.txtTotalNF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalNF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalNF.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotalNF.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalNF.Properties.Appearance.Options.UseFont = true;
            this.txtTotalNF.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotalNF.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalNF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalNF.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtTotalNF.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTotalNF.Properties.Mask.EditMask = "f2";
            this.txtTotalNF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalNF.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalNF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalNF.Size = new System.Drawing.Size(104, 20);
            this.txtTotalNF.TabIndex = 347;
            // 
            // txtStatusNF
            // 
            this.txtStatusNF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStatusNF.Enabled = false;
            this.txtStatusNF.EnterMoveNextControl = true;
            this.txtStatusNF.Location = new System.Drawing.Point(63, 54);
            this.txtStatusNF.Name = "txtStatusNF";
            this.txtStatusNF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtStatusNF.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStatusNF.Properties.Appearance.Options.UseBackColor = true;
            this.txtStatusNF.Properties.Appearance.Options.UseForeColor = true;
            this.txtStatusNF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStatusNF.Size = new System.Drawing.Size(113, 20);
            this.txtStatusNF.TabIndex = 346;
            // 
            // txtDataEmissao
            // 
            this.txtDataEmissao.EditValue = null;
            this.txtDataEmissao.Enabled = false;
            this.txtDataEmissao.EnterMoveNextControl = true;
            this.txtDataEmissao.Location = new System.Drawing.Point(392, 31);
            this.txtDataEmissao.Name = "txtDataEmissao";
            this.txtDataEmissao.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDataEmissao.Properties.Appearance.Options.UseBackColor = true;
            this.txtDataEmissao.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtDataEmissao.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDataEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataEmissao.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataEmissao.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataEmissao.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataEmissao.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataEmissao.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataEmissao.Size = new System.Drawing.Size(101, 20);
            this.txtDataEmissao.TabIndex = 335;
            this.txtDataEmissao.Tag = "DO";
            // 
            // txtEmpresaNome
            // 
            this.txtEmpresaNome.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEmpresaNome.Enabled = false;
            this.txtEmpresaNome.Location = new System.Drawing.Point(549, 31);
            this.txtEmpresaNome.Name = "txtEmpresaNome";
            this.txtEmpresaNome.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEmpresaNome.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEmpresaNome.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpresaNome.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmpresaNome.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmpresaNome.Size = new System.Drawing.Size(447, 20);
            this.txtEmpresaNome.TabIndex = 344;
            // 
            // txtChaveNFE
            // 
            this.txtChaveNFE.EditValue = "";
            this.txtChaveNFE.EnterMoveNextControl = true;
            this.txtChaveNFE.Location = new System.Drawing.Point(63, 31);
            this.txtChaveNFE.Name = "txtChaveNFE";
            this.txtChaveNFE.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtChaveNFE.Properties.Appearance.Options.UseBackColor = true;
            this.txtChaveNFE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtChaveNFE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtChaveNFE.Properties.Mask.EditMask = "\\d{0,44}";
            this.txtChaveNFE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtChaveNFE.Properties.MaxLength = 44;
            this.txtChaveNFE.Size = new System.Drawing.Size(277, 20);
            this.txtChaveNFE.TabIndex = 333;
            this.txtChaveNFE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChaveNFE_KeyPress);
            // 
            // txtNumNF
            // 
            this.txtNumNF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumNF.EditValue = "0";
            this.txtNumNF.Enabled = false;
            this.txtNumNF.EnterMoveNextControl = true;
            this.txtNumNF.Location = new System.Drawing.Point(392, 54);
            this.txtNumNF.Name = "txtNumNF";
            this.txtNumNF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNumNF.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNumNF.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumNF.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumNF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumNF.Size = new System.Drawing.Size(101, 20);
            this.txtNumNF.TabIndex = 336;
            // 
            // SkinLabel29
            // 
            this.SkinLabel29.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel29.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel29.Location = new System.Drawing.Point(347, 57);
            this.SkinLabel29.Name = "SkinLabel29";
            this.SkinLabel29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel29.Size = new System.Drawing.Size(45, 17);
            this.SkinLabel29.TabIndex = 338;
            this.SkinLabel29.Text = "Nº NF";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(502, 57);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(59, 15);
            this.label6.TabIndex = 350;
            this.label6.Text = "Fornec";
            // 
            // SkinLabel47
            // 
            this.SkinLabel47.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel47.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel47.Location = new System.Drawing.Point(502, 34);
            this.SkinLabel47.Name = "SkinLabel47";
            this.SkinLabel47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel47.Size = new System.Drawing.Size(49, 17);
            this.SkinLabel47.TabIndex = 343;
            this.SkinLabel47.Text = "Empresa";
            // 
            // SkinLabel28
            // 
            this.SkinLabel28.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel28.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel28.Location = new System.Drawing.Point(3, 57);
            this.SkinLabel28.Name = "SkinLabel28";
            this.SkinLabel28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel28.Size = new System.Drawing.Size(63, 17);
            this.SkinLabel28.TabIndex = 345;
            this.SkinLabel28.Text = "Status Nota";
            // 
            // SkinLabel30
            // 
            this.SkinLabel30.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel30.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel30.Location = new System.Drawing.Point(3, 34);
            this.SkinLabel30.Name = "SkinLabel30";
            this.SkinLabel30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel30.Size = new System.Drawing.Size(65, 17);
            this.SkinLabel30.TabIndex = 337;
            this.SkinLabel30.Text = "Chave NFE";
            // 
            // SkinLabel1
            // 
            this.SkinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel1.Location = new System.Drawing.Point(347, 34);
            this.SkinLabel1.Name = "SkinLabel1";
            this.SkinLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel1.Size = new System.Drawing.Size(48, 17);
            this.SkinLabel1.TabIndex = 341;
            this.SkinLabel1.Text = "Data NF";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Cursor = System.Windows.Forms.Cursors.Default;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(182, 57);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label12.Size = new System.Drawing.Size(67, 17);
            this.label12.TabIndex = 348;
            this.label12.Text = "Total Nota";
            // 
            // SkinLabel40
            // 
            this.SkinLabel40.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel40.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel40.Location = new System.Drawing.Point(347, 80);
            this.SkinLabel40.Name = "SkinLabel40";
            this.SkinLabel40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel40.Size = new System.Drawing.Size(45, 17);
            this.SkinLabel40.TabIndex = 358;
            this.SkinLabel40.Text = "N.Lanç";
            // 
            // frmNFConferencia
            // 
            this.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            this.ClientSize = new System.Drawing.Size(1008, 654);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.barMenu);
            this.EnableGlass = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFConferencia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Conferência Nota Fiscal Entrada";
            this.Load += new System.EventHandler(this.frmNFConferencia_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConferenciaNFE_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
            this.barMenu.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.expandablePanel2.ResumeLayout(false);
            this.pnDetalhaItem.ResumeLayout(false);
            this.pnDetalhaItem.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelQtdEmb.ResumeLayout(false);
            this.panelQtdEmb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalEmb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantEmb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItensNota)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelBotton.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoBarra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade.Properties)).EndInit();
            this.expandablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLanc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataConf.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataConf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatusConf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConferente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatusNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveNFE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceNfCab)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
