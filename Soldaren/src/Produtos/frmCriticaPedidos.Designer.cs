using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using SelroVia;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Windows.Forms;

namespace Soldaren.Produtos
{
    partial class frmCriticaPedidos
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule7 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue6 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule8 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue7 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule9 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue8 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule10 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue9 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule11 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue10 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.controlContainerItem4 = new DevComponents.DotNetBar.ControlContainerItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.panelDadosNF = new DevComponents.DotNetBar.PanelEx();
            this.btnExcluirZerados = new DevComponents.DotNetBar.ButtonX();
            this.btnBuscarRetorno = new DevComponents.DotNetBar.ButtonX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.pnData = new System.Windows.Forms.Panel();
            this.DtDataFim = new DevExpress.XtraEditors.DateEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnCarregarInformacoes = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnGravarAlteracoes = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnGerarContaAReceber = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSalvarLayout = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barEditItemLayout = new DevExpress.XtraBars.BarEditItem();
            this.cbbLayout = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnGerarContaAPagar = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnCarregarProdutos = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnFiltrarItensGrid = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnBloquearProduto = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDesbloquearProduto = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnMenuEditar = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuRemover = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuRemoverLojas = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelecinarRows = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItemFiltroItens = new DevExpress.XtraBars.BarEditItem();
            this.cbbFiltrarItens = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barItemTxtAlterarPreco = new DevExpress.XtraBars.BarEditItem();
            this.barItemCampoAlterar = new DevExpress.XtraBars.BarStaticItem();
            this.barItemMargemAlteracao = new DevExpress.XtraBars.BarEditItem();
            this.txtMargemAlteracao = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnGrupoDePreco = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barEditItemCbbFiltroAlteracaoPreco = new DevExpress.XtraBars.BarEditItem();
            this.CbbFiltroAlteracaoPreco = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnCriarFormula = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCriarFiltro = new DevExpress.XtraBars.BarLargeButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.DtDataIni = new DevExpress.XtraEditors.DateEdit();
            this.btnGData = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtChaveNFe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbEscFil = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnConsultaUltimoMes = new DevComponents.DotNetBar.ButtonX();
            this.btnConsulta12Meses = new DevComponents.DotNetBar.ButtonX();
            this.btnConsulta3Meses = new DevComponents.DotNetBar.ButtonX();
            this.btnLegenda = new DevComponents.DotNetBar.ButtonX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cmbPedidos = new System.Windows.Forms.ComboBox();
            this.pnLancarConta = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.spinNumParcelas = new DevExpress.XtraEditors.SpinEdit();
            this.txtValorSelecionado = new DevExpress.XtraEditors.TextEdit();
            this.dtVencimento = new DevExpress.XtraEditors.DateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnCancelarConta = new DevComponents.DotNetBar.ButtonX();
            this.btnConfirmarConta = new DevComponents.DotNetBar.ButtonX();
            this.label12 = new System.Windows.Forms.Label();
            this.pnLegenda = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnFechaLeg = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.dgc = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataEmissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChaveNfe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtdPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtdNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantDif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescDif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodFornecedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAtencao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtSpinNumerico = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::SelroVia._FormsUtil.WaitForm1), true, true);
            this.panelDadosNF.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbFiltrarItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargemAlteracao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbbFiltroAlteracaoPreco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtDataIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtDataIni.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnLancarConta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinNumParcelas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorSelecionado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVencimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVencimento.Properties)).BeginInit();
            this.pnLegenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpinNumerico)).BeginInit();
            this.SuspendLayout();
            // 
            // colCodProduto
            // 
            this.colCodProduto.Caption = "CÓD. PRODUTO";
            this.colCodProduto.FieldName = "CodProduto";
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.OptionsColumn.AllowEdit = false;
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 5;
            // 
            // colDescricaoProduto
            // 
            this.colDescricaoProduto.Caption = "DESCRIÇÃO";
            this.colDescricaoProduto.FieldName = "DescricaoProduto";
            this.colDescricaoProduto.MinWidth = 300;
            this.colDescricaoProduto.Name = "colDescricaoProduto";
            this.colDescricaoProduto.OptionsColumn.AllowEdit = false;
            this.colDescricaoProduto.Visible = true;
            this.colDescricaoProduto.VisibleIndex = 6;
            this.colDescricaoProduto.Width = 323;
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "comboItem1";
            // 
            // controlContainerItem4
            // 
            this.controlContainerItem4.AllowItemResize = false;
            this.controlContainerItem4.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem4.Name = "controlContainerItem4";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "comboItem1";
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // panelDadosNF
            // 
            this.panelDadosNF.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDadosNF.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.panelDadosNF.Controls.Add(this.btnExcluirZerados);
            this.panelDadosNF.Controls.Add(this.btnBuscarRetorno);
            this.panelDadosNF.Controls.Add(this.panel2);
            this.panelDadosNF.Controls.Add(this.panel1);
            this.panelDadosNF.Controls.Add(this.btnLegenda);
            this.panelDadosNF.Controls.Add(this.panel3);
            this.panelDadosNF.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelDadosNF.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDadosNF.Location = new System.Drawing.Point(0, 47);
            this.panelDadosNF.Name = "panelDadosNF";
            this.panelDadosNF.Size = new System.Drawing.Size(1376, 59);
            this.panelDadosNF.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDadosNF.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDadosNF.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDadosNF.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDadosNF.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDadosNF.Style.GradientAngle = 90;
            this.panelDadosNF.TabIndex = 0;
            // 
            // btnExcluirZerados
            // 
            this.btnExcluirZerados.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExcluirZerados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcluirZerados.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2016WithBackground;
            this.btnExcluirZerados.Location = new System.Drawing.Point(1116, 19);
            this.btnExcluirZerados.Name = "btnExcluirZerados";
            this.btnExcluirZerados.Size = new System.Drawing.Size(136, 26);
            this.btnExcluirZerados.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.btnExcluirZerados.TabIndex = 10037;
            this.btnExcluirZerados.Text = "(F5) EXCLUIR ZERADOS";
            this.btnExcluirZerados.Tooltip = "Últimos 3 Meses";
            this.btnExcluirZerados.Click += new System.EventHandler(this.btnExcluirZerados_Click);
            // 
            // btnBuscarRetorno
            // 
            this.btnBuscarRetorno.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBuscarRetorno.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2016WithBackground;
            this.btnBuscarRetorno.Image = global::Soldaren.Properties.Resources.search_16px;
            this.btnBuscarRetorno.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnBuscarRetorno.Location = new System.Drawing.Point(869, 27);
            this.btnBuscarRetorno.Name = "btnBuscarRetorno";
            this.btnBuscarRetorno.Size = new System.Drawing.Size(144, 23);
            this.btnBuscarRetorno.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.btnBuscarRetorno.TabIndex = 10034;
            this.btnBuscarRetorno.Text = "BUSCAR RETORNO";
            this.btnBuscarRetorno.Click += new System.EventHandler(this.btnBuscarRetorno_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.labelX3);
            this.panel2.Controls.Add(this.pnData);
            this.panel2.Controls.Add(this.txtChaveNFe);
            this.panel2.Controls.Add(this.cmbEscFil);
            this.panel2.Location = new System.Drawing.Point(3, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(408, 50);
            this.panel2.TabIndex = 3;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(3, -1);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(89, 18);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "CONSULTAR POR";
            // 
            // pnData
            // 
            this.pnData.Controls.Add(this.DtDataFim);
            this.pnData.Controls.Add(this.DtDataIni);
            this.pnData.Controls.Add(this.btnGData);
            this.pnData.Controls.Add(this.labelX1);
            this.pnData.Location = new System.Drawing.Point(98, 18);
            this.pnData.Name = "pnData";
            this.pnData.Size = new System.Drawing.Size(309, 27);
            this.pnData.TabIndex = 2;
            this.pnData.Visible = false;
            // 
            // DtDataFim
            // 
            this.DtDataFim.EditValue = null;
            this.DtDataFim.EnterMoveNextControl = true;
            this.DtDataFim.Location = new System.Drawing.Point(117, 3);
            this.DtDataFim.MenuManager = this.barManager1;
            this.DtDataFim.Name = "DtDataFim";
            this.DtDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtDataFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.DtDataFim.Size = new System.Drawing.Size(86, 20);
            this.DtDataFim.TabIndex = 2;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnCarregarProdutos,
            this.btnFiltrarItensGrid,
            this.btnBloquearProduto,
            this.btnDesbloquearProduto,
            this.btnMenuEditar,
            this.btnMenuRemover,
            this.btnMenuRemoverLojas,
            this.btnSelecinarRows,
            this.btnGravarAlteracoes,
            this.barItemFiltroItens,
            this.barItemTxtAlterarPreco,
            this.barItemCampoAlterar,
            this.barItemMargemAlteracao,
            this.btnGerarContaAReceber,
            this.btnGrupoDePreco,
            this.btnCarregarInformacoes,
            this.barEditItemCbbFiltroAlteracaoPreco,
            this.btnCriarFormula,
            this.btnSalvarLayout,
            this.barEditItemLayout,
            this.btnCriarFiltro,
            this.btnGerarContaAPagar});
            this.barManager1.MaxItemId = 31;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.cbbFiltrarItens,
            this.txtMargemAlteracao,
            this.CbbFiltroAlteracaoPreco,
            this.cbbLayout});
            this.barManager1.ShowCloseButton = true;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(360, 338);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCarregarInformacoes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGravarAlteracoes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGerarContaAReceber),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSalvarLayout),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.LeftMargin, this.barEditItemLayout, "", false, true, true, 157),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGerarContaAPagar)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // btnCarregarInformacoes
            // 
            this.btnCarregarInformacoes.Caption = "CARREGAR \r\nINFORMAÇÕES";
            this.btnCarregarInformacoes.Id = 22;
            this.btnCarregarInformacoes.Name = "btnCarregarInformacoes";
            this.btnCarregarInformacoes.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnCarregarInformacoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCarregarInformacoes_ItemClick);
            // 
            // btnGravarAlteracoes
            // 
            this.btnGravarAlteracoes.Caption = "GRAVAR";
            this.btnGravarAlteracoes.Id = 10;
            this.btnGravarAlteracoes.Name = "btnGravarAlteracoes";
            this.btnGravarAlteracoes.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnGravarAlteracoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGravarAlteracoes_ItemClick);
            // 
            // btnGerarContaAReceber
            // 
            this.btnGerarContaAReceber.Caption = "GERAR CONTA\r\n A RECEBER";
            this.btnGerarContaAReceber.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnGerarContaAReceber.Id = 20;
            this.btnGerarContaAReceber.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.Conta_A_Receber_32px;
            this.btnGerarContaAReceber.Name = "btnGerarContaAReceber";
            this.btnGerarContaAReceber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGerarContaAReceber_ItemClick);
            // 
            // btnSalvarLayout
            // 
            this.btnSalvarLayout.ActAsDropDown = true;
            this.btnSalvarLayout.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnSalvarLayout.Caption = "SALVAR LAYOUT";
            this.btnSalvarLayout.Id = 26;
            this.btnSalvarLayout.Name = "btnSalvarLayout";
            this.btnSalvarLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalvarLayout_ItemClick);
            // 
            // barEditItemLayout
            // 
            this.barEditItemLayout.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItemLayout.Caption = "barEditItem1";
            this.barEditItemLayout.Edit = this.cbbLayout;
            this.barEditItemLayout.Id = 28;
            this.barEditItemLayout.Name = "barEditItemLayout";
            toolTipTitleItem2.Text = "LAYOUT:";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "SELECIONE UM LAYOUT SALVO.";
            superToolTip10.Items.Add(toolTipTitleItem2);
            superToolTip10.Items.Add(toolTipItem5);
            this.barEditItemLayout.SuperTip = superToolTip10;
            this.barEditItemLayout.EditValueChanged += new System.EventHandler(this.barEditItemLayout_EditValueChanged);
            // 
            // cbbLayout
            // 
            this.cbbLayout.AutoHeight = false;
            this.cbbLayout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "DELETE", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cbbLayout.Name = "cbbLayout";
            this.cbbLayout.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbbLayout_ButtonClick);
            // 
            // btnGerarContaAPagar
            // 
            this.btnGerarContaAPagar.Caption = "GERAR CONTA \r\nA PAGAR";
            this.btnGerarContaAPagar.Id = 30;
            this.btnGerarContaAPagar.Name = "btnGerarContaAPagar";
            this.btnGerarContaAPagar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnGerarContaAPagar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGerarContaAPagar_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1376, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 552);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1376, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 505);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1376, 47);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 505);
            // 
            // btnCarregarProdutos
            // 
            this.btnCarregarProdutos.Caption = "PESQUISAR";
            this.btnCarregarProdutos.Id = 0;
            this.btnCarregarProdutos.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.search_48;
            this.btnCarregarProdutos.Name = "btnCarregarProdutos";
            // 
            // btnFiltrarItensGrid
            // 
            this.btnFiltrarItensGrid.Caption = "FILTRAR\r\nITENS";
            this.btnFiltrarItensGrid.Id = 1;
            this.btnFiltrarItensGrid.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.filtro_48;
            this.btnFiltrarItensGrid.Name = "btnFiltrarItensGrid";
            // 
            // btnBloquearProduto
            // 
            this.btnBloquearProduto.Caption = "BLOQ. COMPRA";
            this.btnBloquearProduto.Id = 3;
            this.btnBloquearProduto.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.bloqueio_48;
            this.btnBloquearProduto.Name = "btnBloquearProduto";
            toolTipTitleItem3.Text = "BLOQUEIA COMPRA";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "CASO O PRODUTO ESTEJA DESBLOQUEADO  PARA COMPRA ESTE COMANDO BLOQUEIA O MESMO.";
            superToolTip11.Items.Add(toolTipTitleItem3);
            superToolTip11.Items.Add(toolTipItem6);
            this.btnBloquearProduto.SuperTip = superToolTip11;
            // 
            // btnDesbloquearProduto
            // 
            this.btnDesbloquearProduto.Caption = "DES. COMPRA";
            this.btnDesbloquearProduto.Id = 5;
            this.btnDesbloquearProduto.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.desbloqueio_48;
            this.btnDesbloquearProduto.Name = "btnDesbloquearProduto";
            toolTipTitleItem4.Text = "DESBLOQUEIA COMPRA";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "CASO O PRODUTO ESTEJA BLOQUEADO  PARA COMPRA ESTE COMANDO DESBLOQUEIA O MESMO.";
            superToolTip12.Items.Add(toolTipTitleItem4);
            superToolTip12.Items.Add(toolTipItem7);
            this.btnDesbloquearProduto.SuperTip = superToolTip12;
            // 
            // btnMenuEditar
            // 
            this.btnMenuEditar.Caption = "Editar";
            this.btnMenuEditar.Id = 6;
            this.btnMenuEditar.ImageOptions.Image = global::Soldaren.Properties.Resources.edit_16x16;
            this.btnMenuEditar.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.edit_32x32;
            this.btnMenuEditar.Name = "btnMenuEditar";
            // 
            // btnMenuRemover
            // 
            this.btnMenuRemover.Caption = "Remover";
            this.btnMenuRemover.Id = 7;
            this.btnMenuRemover.ImageOptions.Image = global::Soldaren.Properties.Resources.deletelist_16x16;
            this.btnMenuRemover.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.deletelist_32x32;
            this.btnMenuRemover.Name = "btnMenuRemover";
            // 
            // btnMenuRemoverLojas
            // 
            this.btnMenuRemoverLojas.Caption = "Remover em todas a lojas";
            this.btnMenuRemoverLojas.Id = 8;
            this.btnMenuRemoverLojas.ImageOptions.Image = global::Soldaren.Properties.Resources.deletelist2_16x16;
            this.btnMenuRemoverLojas.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.deletelist2_32x32;
            this.btnMenuRemoverLojas.Name = "btnMenuRemoverLojas";
            // 
            // btnSelecinarRows
            // 
            this.btnSelecinarRows.Caption = "FILTRAR\r\nALTERADOS";
            this.btnSelecinarRows.Id = 9;
            this.btnSelecinarRows.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.filtro_48;
            this.btnSelecinarRows.Name = "btnSelecinarRows";
            this.btnSelecinarRows.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelecinarRows_ItemClick);
            // 
            // barItemFiltroItens
            // 
            this.barItemFiltroItens.Edit = this.cbbFiltrarItens;
            this.barItemFiltroItens.Id = 12;
            this.barItemFiltroItens.Name = "barItemFiltroItens";
            this.barItemFiltroItens.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // cbbFiltrarItens
            // 
            this.cbbFiltrarItens.AutoHeight = false;
            this.cbbFiltrarItens.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbFiltrarItens.Items.AddRange(new object[] {
            "PREÇO FABRICA",
            "PREÇO CUSTO",
            "PREÇO VENDA",
            "PREÇO MAXIMO"});
            this.cbbFiltrarItens.Name = "cbbFiltrarItens";
            // 
            // barItemTxtAlterarPreco
            // 
            this.barItemTxtAlterarPreco.Caption = "ALTERAR PREÇO";
            this.barItemTxtAlterarPreco.Edit = null;
            this.barItemTxtAlterarPreco.Id = 16;
            this.barItemTxtAlterarPreco.Name = "barItemTxtAlterarPreco";
            // 
            // barItemCampoAlterar
            // 
            this.barItemCampoAlterar.Caption = "CAMPO A ALTERAR";
            this.barItemCampoAlterar.Id = 18;
            this.barItemCampoAlterar.Name = "barItemCampoAlterar";
            // 
            // barItemMargemAlteracao
            // 
            this.barItemMargemAlteracao.Caption = "MARGEM";
            this.barItemMargemAlteracao.Edit = this.txtMargemAlteracao;
            this.barItemMargemAlteracao.Id = 19;
            this.barItemMargemAlteracao.Name = "barItemMargemAlteracao";
            this.barItemMargemAlteracao.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // txtMargemAlteracao
            // 
            this.txtMargemAlteracao.AutoHeight = false;
            this.txtMargemAlteracao.DisplayFormat.FormatString = "N2";
            this.txtMargemAlteracao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMargemAlteracao.Mask.EditMask = "N2";
            this.txtMargemAlteracao.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMargemAlteracao.Mask.UseMaskAsDisplayFormat = true;
            this.txtMargemAlteracao.Name = "txtMargemAlteracao";
            // 
            // btnGrupoDePreco
            // 
            this.btnGrupoDePreco.Caption = "GRUPO PREÇO";
            this.btnGrupoDePreco.Id = 21;
            this.btnGrupoDePreco.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.Fatura;
            this.btnGrupoDePreco.Name = "btnGrupoDePreco";
            this.btnGrupoDePreco.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGrupoDePreco_ItemClick);
            // 
            // barEditItemCbbFiltroAlteracaoPreco
            // 
            this.barEditItemCbbFiltroAlteracaoPreco.Caption = "barEditItem1";
            this.barEditItemCbbFiltroAlteracaoPreco.Edit = this.CbbFiltroAlteracaoPreco;
            this.barEditItemCbbFiltroAlteracaoPreco.Id = 23;
            this.barEditItemCbbFiltroAlteracaoPreco.Name = "barEditItemCbbFiltroAlteracaoPreco";
            // 
            // CbbFiltroAlteracaoPreco
            // 
            this.CbbFiltroAlteracaoPreco.AutoHeight = false;
            this.CbbFiltroAlteracaoPreco.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbbFiltroAlteracaoPreco.Name = "CbbFiltroAlteracaoPreco";
            this.CbbFiltroAlteracaoPreco.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnCriarFormula
            // 
            this.btnCriarFormula.Caption = "CRIAR \r\nFORMULA";
            this.btnCriarFormula.Id = 24;
            this.btnCriarFormula.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.configuracao;
            this.btnCriarFormula.Name = "btnCriarFormula";
            // 
            // btnCriarFiltro
            // 
            this.btnCriarFiltro.Caption = "CRIAR\r\nFILTRO";
            this.btnCriarFiltro.Id = 29;
            this.btnCriarFiltro.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.filter;
            this.btnCriarFiltro.Name = "btnCriarFiltro";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // DtDataIni
            // 
            this.DtDataIni.EditValue = null;
            this.DtDataIni.EnterMoveNextControl = true;
            this.DtDataIni.Location = new System.Drawing.Point(3, 3);
            this.DtDataIni.MenuManager = this.barManager1;
            this.DtDataIni.Name = "DtDataIni";
            this.DtDataIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtDataIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtDataIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.DtDataIni.Size = new System.Drawing.Size(86, 20);
            this.DtDataIni.TabIndex = 1;
            // 
            // btnGData
            // 
            this.btnGData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGData.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2016WithBackground;
            this.btnGData.Image = global::Soldaren.Properties.Resources.search_16px;
            this.btnGData.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnGData.Location = new System.Drawing.Point(209, 1);
            this.btnGData.Name = "btnGData";
            this.btnGData.Size = new System.Drawing.Size(91, 23);
            this.btnGData.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.btnGData.TabIndex = 3;
            this.btnGData.Text = "CONSULTAR";
            this.btnGData.Click += new System.EventHandler(this.btnGData_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(95, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(25, 18);
            this.labelX1.TabIndex = 340;
            this.labelX1.Text = "até";
            // 
            // txtChaveNFe
            // 
            this.txtChaveNFe.Border.Class = "TextBoxBorder";
            this.txtChaveNFe.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChaveNFe.ButtonCustom.Text = "...";
            this.txtChaveNFe.ButtonCustom.Visible = true;
            this.txtChaveNFe.Location = new System.Drawing.Point(98, 20);
            this.txtChaveNFe.Name = "txtChaveNFe";
            this.txtChaveNFe.Size = new System.Drawing.Size(303, 21);
            this.txtChaveNFe.TabIndex = 0;
            this.txtChaveNFe.ButtonCustomClick += new System.EventHandler(this.txtChaveNFe_ButtonCustomClick);
            this.txtChaveNFe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChaveNFe_KeyPress);
            // 
            // cmbEscFil
            // 
            this.cmbEscFil.DisplayMember = "Text";
            this.cmbEscFil.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEscFil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEscFil.FormattingEnabled = true;
            this.cmbEscFil.ItemHeight = 16;
            this.cmbEscFil.Items.AddRange(new object[] {
            this.comboItem2,
            this.comboItem3});
            this.cmbEscFil.Location = new System.Drawing.Point(3, 20);
            this.cmbEscFil.Name = "cmbEscFil";
            this.cmbEscFil.Size = new System.Drawing.Size(89, 22);
            this.cmbEscFil.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.cmbEscFil.TabIndex = 1;
            this.cmbEscFil.SelectedIndexChanged += new System.EventHandler(this.cmbEscFil_SelectedIndexChanged);
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "ChaveNFE";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Data Emissão";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.btnConsultaUltimoMes);
            this.panel1.Controls.Add(this.btnConsulta12Meses);
            this.panel1.Controls.Add(this.btnConsulta3Meses);
            this.panel1.Location = new System.Drawing.Point(417, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(342, 50);
            this.panel1.TabIndex = 10030;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(111, -1);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(136, 18);
            this.labelX2.TabIndex = 10035;
            this.labelX2.Text = "CONSULTAS   PADRÃO";
            // 
            // btnConsultaUltimoMes
            // 
            this.btnConsultaUltimoMes.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConsultaUltimoMes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultaUltimoMes.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2016WithBackground;
            this.btnConsultaUltimoMes.Location = new System.Drawing.Point(5, 18);
            this.btnConsultaUltimoMes.Name = "btnConsultaUltimoMes";
            this.btnConsultaUltimoMes.Size = new System.Drawing.Size(94, 26);
            this.btnConsultaUltimoMes.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.btnConsultaUltimoMes.TabIndex = 10038;
            this.btnConsultaUltimoMes.Text = "ÚLTIMO MÊS";
            this.btnConsultaUltimoMes.Tooltip = "Últimos mês";
            this.btnConsultaUltimoMes.Click += new System.EventHandler(this.btnConsultaUltimoMes_Click);
            // 
            // btnConsulta12Meses
            // 
            this.btnConsulta12Meses.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConsulta12Meses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsulta12Meses.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2016WithBackground;
            this.btnConsulta12Meses.Location = new System.Drawing.Point(220, 18);
            this.btnConsulta12Meses.Name = "btnConsulta12Meses";
            this.btnConsulta12Meses.Size = new System.Drawing.Size(117, 26);
            this.btnConsulta12Meses.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.btnConsulta12Meses.TabIndex = 10037;
            this.btnConsulta12Meses.Text = "ÚLTIMOS 12 MESES";
            this.btnConsulta12Meses.Tooltip = "Últimos 12 Meses";
            this.btnConsulta12Meses.Click += new System.EventHandler(this.btnConsulta12Meses_Click);
            // 
            // btnConsulta3Meses
            // 
            this.btnConsulta3Meses.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConsulta3Meses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsulta3Meses.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2016WithBackground;
            this.btnConsulta3Meses.Location = new System.Drawing.Point(105, 18);
            this.btnConsulta3Meses.Name = "btnConsulta3Meses";
            this.btnConsulta3Meses.Size = new System.Drawing.Size(109, 26);
            this.btnConsulta3Meses.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.btnConsulta3Meses.TabIndex = 10036;
            this.btnConsulta3Meses.Text = "ÚLTIMOS 3 MESES";
            this.btnConsulta3Meses.Tooltip = "Últimos 3 Meses";
            this.btnConsulta3Meses.Click += new System.EventHandler(this.btnConsulta3Meses_Click);
            // 
            // btnLegenda
            // 
            this.btnLegenda.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLegenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLegenda.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2016WithBackground;
            this.btnLegenda.Image = global::Soldaren.Properties.Resources.Legendas_16px;
            this.btnLegenda.Location = new System.Drawing.Point(1267, 19);
            this.btnLegenda.Name = "btnLegenda";
            this.btnLegenda.Size = new System.Drawing.Size(97, 26);
            this.btnLegenda.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.btnLegenda.TabIndex = 10031;
            this.btnLegenda.Text = "LEGENDAS";
            this.btnLegenda.Tooltip = "Legenda de cores";
            this.btnLegenda.Click += new System.EventHandler(this.btnLegenda_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.labelX4);
            this.panel3.Controls.Add(this.cmbPedidos);
            this.panel3.Location = new System.Drawing.Point(766, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(258, 50);
            this.panel3.TabIndex = 10035;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(7, 1);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(89, 18);
            this.labelX4.TabIndex = 10032;
            this.labelX4.Text = "PEDIDOS";
            // 
            // cmbPedidos
            // 
            this.cmbPedidos.FormattingEnabled = true;
            this.cmbPedidos.Location = new System.Drawing.Point(6, 23);
            this.cmbPedidos.Name = "cmbPedidos";
            this.cmbPedidos.Size = new System.Drawing.Size(89, 21);
            this.cmbPedidos.TabIndex = 10033;
            // 
            // pnLancarConta
            // 
            this.pnLancarConta.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnLancarConta.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.pnLancarConta.Controls.Add(this.spinNumParcelas);
            this.pnLancarConta.Controls.Add(this.txtValorSelecionado);
            this.pnLancarConta.Controls.Add(this.dtVencimento);
            this.pnLancarConta.Controls.Add(this.label7);
            this.pnLancarConta.Controls.Add(this.label6);
            this.pnLancarConta.Controls.Add(this.panelEx1);
            this.pnLancarConta.Controls.Add(this.btnCancelarConta);
            this.pnLancarConta.Controls.Add(this.btnConfirmarConta);
            this.pnLancarConta.Controls.Add(this.label12);
            this.pnLancarConta.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnLancarConta.Location = new System.Drawing.Point(466, 134);
            this.pnLancarConta.Name = "pnLancarConta";
            this.pnLancarConta.Size = new System.Drawing.Size(257, 179);
            this.pnLancarConta.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnLancarConta.Style.BackColorGradientAngle = 90;
            this.pnLancarConta.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnLancarConta.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnLancarConta.Style.BorderBottomWidth = 1;
            this.pnLancarConta.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnLancarConta.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnLancarConta.Style.BorderLeftWidth = 1;
            this.pnLancarConta.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnLancarConta.Style.BorderRightWidth = 1;
            this.pnLancarConta.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnLancarConta.Style.BorderTopWidth = 1;
            this.pnLancarConta.Style.CornerDiameter = 4;
            this.pnLancarConta.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnLancarConta.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnLancarConta.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnLancarConta.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.pnLancarConta.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnLancarConta.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnLancarConta.TabIndex = 10042;
            this.pnLancarConta.Visible = false;
            // 
            // spinNumParcelas
            // 
            this.spinNumParcelas.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinNumParcelas.Location = new System.Drawing.Point(118, 88);
            this.spinNumParcelas.MenuManager = this.barManager1;
            this.spinNumParcelas.Name = "spinNumParcelas";
            this.spinNumParcelas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinNumParcelas.Properties.IsFloatValue = false;
            this.spinNumParcelas.Properties.Mask.EditMask = "N00";
            this.spinNumParcelas.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.spinNumParcelas.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinNumParcelas.Size = new System.Drawing.Size(125, 20);
            this.spinNumParcelas.TabIndex = 10045;
            // 
            // txtValorSelecionado
            // 
            this.txtValorSelecionado.Location = new System.Drawing.Point(118, 32);
            this.txtValorSelecionado.MenuManager = this.barManager1;
            this.txtValorSelecionado.Name = "txtValorSelecionado";
            this.txtValorSelecionado.Properties.ReadOnly = true;
            this.txtValorSelecionado.Size = new System.Drawing.Size(125, 20);
            this.txtValorSelecionado.TabIndex = 10044;
            // 
            // dtVencimento
            // 
            this.dtVencimento.EditValue = null;
            this.dtVencimento.Location = new System.Drawing.Point(118, 59);
            this.dtVencimento.MenuManager = this.barManager1;
            this.dtVencimento.Name = "dtVencimento";
            this.dtVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtVencimento.Size = new System.Drawing.Size(125, 20);
            this.dtVencimento.TabIndex = 10043;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(6, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 19);
            this.label7.TabIndex = 10;
            this.label7.Text = "Data de vencimento";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(6, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 19);
            this.label6.TabIndex = 5;
            this.label6.Text = "Número de parcelas";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(251, 24);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = "LANÇAMENTO CONTA";
            // 
            // btnCancelarConta
            // 
            this.btnCancelarConta.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelarConta.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2016WithBackground;
            this.btnCancelarConta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelarConta.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnCancelarConta.Location = new System.Drawing.Point(133, 139);
            this.btnCancelarConta.Name = "btnCancelarConta";
            this.btnCancelarConta.Size = new System.Drawing.Size(107, 31);
            this.btnCancelarConta.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.btnCancelarConta.TabIndex = 13;
            this.btnCancelarConta.Text = "CANCELAR";
            this.btnCancelarConta.Tooltip = "Cancelar";
            this.btnCancelarConta.Click += new System.EventHandler(this.btnCancelarConta_Click);
            // 
            // btnConfirmarConta
            // 
            this.btnConfirmarConta.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfirmarConta.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2016WithBackground;
            this.btnConfirmarConta.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnConfirmarConta.Location = new System.Drawing.Point(9, 139);
            this.btnConfirmarConta.Name = "btnConfirmarConta";
            this.btnConfirmarConta.Size = new System.Drawing.Size(118, 31);
            this.btnConfirmarConta.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.btnConfirmarConta.TabIndex = 12;
            this.btnConfirmarConta.Text = "CONFIRMAR";
            this.btnConfirmarConta.Tooltip = "Confirmar";
            this.btnConfirmarConta.Click += new System.EventHandler(this.btnConfirmarConta_Click);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(6, 35);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(106, 19);
            this.label12.TabIndex = 1;
            this.label12.Text = "Total Selecionado";
            // 
            // pnLegenda
            // 
            this.pnLegenda.BackColor = System.Drawing.Color.White;
            this.pnLegenda.Controls.Add(this.label4);
            this.pnLegenda.Controls.Add(this.btnFechaLeg);
            this.pnLegenda.Controls.Add(this.label3);
            this.pnLegenda.Controls.Add(this.label2);
            this.pnLegenda.Controls.Add(this.label1);
            this.pnLegenda.Controls.Add(this.label16);
            this.pnLegenda.Location = new System.Drawing.Point(423, 319);
            this.pnLegenda.Name = "pnLegenda";
            this.pnLegenda.Size = new System.Drawing.Size(337, 105);
            this.pnLegenda.TabIndex = 10030;
            this.pnLegenda.Visible = false;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(3, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(326, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "Desconto da nota maior que do pedido.";
            // 
            // btnFechaLeg
            // 
            this.btnFechaLeg.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnFechaLeg.FlatAppearance.BorderSize = 0;
            this.btnFechaLeg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFechaLeg.Image = global::Soldaren.Properties.Resources.Cancel16x16;
            this.btnFechaLeg.Location = new System.Drawing.Point(306, 0);
            this.btnFechaLeg.Name = "btnFechaLeg";
            this.btnFechaLeg.Size = new System.Drawing.Size(29, 23);
            this.btnFechaLeg.TabIndex = 10;
            this.btnFechaLeg.UseVisualStyleBackColor = false;
            this.btnFechaLeg.Click += new System.EventHandler(this.btnFechaLeg_Click);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Orange;
            this.label3.Location = new System.Drawing.Point(3, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(326, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "Valor lançado, aguardando recebimento.";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(3, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(326, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "Desconto da nota menor que do pedido.";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(3, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(326, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Valor recebido";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.SystemColors.Highlight;
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(-3, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(340, 23);
            this.label16.TabIndex = 2;
            this.label16.Text = "Legenda";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgc
            // 
            this.dgc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgc.Location = new System.Drawing.Point(0, 106);
            this.dgc.MainView = this.dgv;
            this.dgc.Name = "dgc";
            this.dgc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtSpinNumerico});
            this.dgc.Size = new System.Drawing.Size(1376, 446);
            this.dgc.TabIndex = 10034;
            this.dgc.ToolTipController = this.toolTipController;
            this.dgc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            this.dgc.DataSourceChanged += new System.EventHandler(this.dgc_DataSourceChanged);
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodEmpresa,
            this.colDataEmissao,
            this.colNome,
            this.colNumPedido,
            this.colStatus,
            this.colChaveNfe,
            this.colCodProduto,
            this.colDescricaoProduto,
            this.colPrecoPedido,
            this.colPrecoNota,
            this.colQtdPedido,
            this.colQtdNota,
            this.colQuantDif,
            this.colDescDif,
            this.colResultado,
            this.colCodFornecedor,
            this.colMes,
            this.colAtencao});
            gridFormatRule7.ColumnApplyTo = this.colCodProduto;
            gridFormatRule7.Name = "FormatProdutoAlterado";
            formatConditionRuleValue6.Appearance.BackColor = System.Drawing.Color.DarkRed;
            formatConditionRuleValue6.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue6.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue6.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue6.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue6.Value1 = true;
            gridFormatRule7.Rule = formatConditionRuleValue6;
            gridFormatRule8.ApplyToRow = true;
            gridFormatRule8.Name = "FormatAlterado";
            formatConditionRuleValue7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            formatConditionRuleValue7.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue7.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue7.Value1 = true;
            gridFormatRule8.Rule = formatConditionRuleValue7;
            gridFormatRule9.ApplyToRow = true;
            gridFormatRule9.Name = "FormatGrupoPreco";
            formatConditionRuleValue8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            formatConditionRuleValue8.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue8.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue8.Value1 = 1;
            gridFormatRule9.Rule = formatConditionRuleValue8;
            gridFormatRule10.ApplyToRow = true;
            gridFormatRule10.Name = "FormatTipoMargem";
            formatConditionRuleValue9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            formatConditionRuleValue9.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue9.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue9.Value1 = "F";
            gridFormatRule10.Rule = formatConditionRuleValue9;
            gridFormatRule11.ColumnApplyTo = this.colDescricaoProduto;
            gridFormatRule11.Name = "FormatProdutoBloqueado";
            formatConditionRuleValue10.Appearance.BackColor = System.Drawing.Color.Black;
            formatConditionRuleValue10.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue10.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue10.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue10.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue10.Value1 = "B";
            gridFormatRule11.Rule = formatConditionRuleValue10;
            this.dgv.FormatRules.Add(gridFormatRule7);
            this.dgv.FormatRules.Add(gridFormatRule8);
            this.dgv.FormatRules.Add(gridFormatRule9);
            this.dgv.FormatRules.Add(gridFormatRule10);
            this.dgv.FormatRules.Add(gridFormatRule11);
            this.dgv.GridControl = this.dgc;
            this.dgv.GroupCount = 2;
            this.dgv.Name = "dgv";
            this.dgv.OptionsSelection.MultiSelect = true;
            this.dgv.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.dgv.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.dgv.OptionsView.ColumnAutoWidth = false;
            this.dgv.OptionsView.ShowAutoFilterRow = true;
            this.dgv.OptionsView.ShowFooter = true;
            this.dgv.OptionsView.ShowViewCaption = true;
            this.dgv.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodEmpresa, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNome, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.dgv.ViewCaption = "PRODUTOS";
            this.dgv.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.dgv_RowStyle);
            this.dgv.ShownEditor += new System.EventHandler(this.dgv_ShownEditor);
            this.dgv.FilterEditorCreated += new DevExpress.XtraGrid.Views.Base.FilterControlEventHandler(this.dgv_FilterEditorCreated);
            this.dgv.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.dgv_InvalidValueException);
            // 
            // colCodEmpresa
            // 
            this.colCodEmpresa.Caption = "CÓD. EMPRESA";
            this.colCodEmpresa.FieldName = "CodEmpresa";
            this.colCodEmpresa.Name = "colCodEmpresa";
            this.colCodEmpresa.OptionsColumn.AllowEdit = false;
            this.colCodEmpresa.Visible = true;
            this.colCodEmpresa.VisibleIndex = 1;
            this.colCodEmpresa.Width = 100;
            // 
            // colDataEmissao
            // 
            this.colDataEmissao.Caption = "DATA EMISSÃO";
            this.colDataEmissao.FieldName = "DataEmissao";
            this.colDataEmissao.Name = "colDataEmissao";
            this.colDataEmissao.OptionsColumn.AllowEdit = false;
            this.colDataEmissao.ToolTip = "DATA EMISSÃO NOTA";
            this.colDataEmissao.Visible = true;
            this.colDataEmissao.VisibleIndex = 1;
            // 
            // colNome
            // 
            this.colNome.Caption = "FORNECEDOR";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.OptionsColumn.AllowEdit = false;
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 2;
            // 
            // colNumPedido
            // 
            this.colNumPedido.Caption = "NUM. PEDIDO";
            this.colNumPedido.FieldName = "NumPedido";
            this.colNumPedido.Name = "colNumPedido";
            this.colNumPedido.OptionsColumn.AllowEdit = false;
            this.colNumPedido.ToolTip = "NÚMERO PEDIDO";
            this.colNumPedido.Visible = true;
            this.colNumPedido.VisibleIndex = 2;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "STATUS";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 3;
            // 
            // colChaveNfe
            // 
            this.colChaveNfe.Caption = "CHAVE NFE";
            this.colChaveNfe.FieldName = "ChaveNfe";
            this.colChaveNfe.Name = "colChaveNfe";
            this.colChaveNfe.OptionsColumn.ReadOnly = true;
            this.colChaveNfe.Visible = true;
            this.colChaveNfe.VisibleIndex = 4;
            // 
            // colPrecoPedido
            // 
            this.colPrecoPedido.Caption = "PREÇO PEDIDO";
            this.colPrecoPedido.DisplayFormat.FormatString = "C2";
            this.colPrecoPedido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecoPedido.FieldName = "PrecoPedido";
            this.colPrecoPedido.Name = "colPrecoPedido";
            this.colPrecoPedido.OptionsColumn.AllowEdit = false;
            this.colPrecoPedido.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrecoPedido", "TOTAL = {0:C2}")});
            this.colPrecoPedido.ToolTip = "PREÇO PEDIDO";
            this.colPrecoPedido.Visible = true;
            this.colPrecoPedido.VisibleIndex = 7;
            // 
            // colPrecoNota
            // 
            this.colPrecoNota.Caption = "PR. NOTA";
            this.colPrecoNota.DisplayFormat.FormatString = "C2";
            this.colPrecoNota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecoNota.FieldName = "Pnota";
            this.colPrecoNota.Name = "colPrecoNota";
            this.colPrecoNota.OptionsColumn.AllowEdit = false;
            this.colPrecoNota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PNota", "TOTAL = {0:C2}")});
            this.colPrecoNota.ToolTip = "PREÇO NOTA";
            this.colPrecoNota.Visible = true;
            this.colPrecoNota.VisibleIndex = 8;
            // 
            // colQtdPedido
            // 
            this.colQtdPedido.Caption = "QTDE. PEDIDO";
            this.colQtdPedido.DisplayFormat.FormatString = "N0";
            this.colQtdPedido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQtdPedido.FieldName = "QtdPedido";
            this.colQtdPedido.Name = "colQtdPedido";
            this.colQtdPedido.OptionsColumn.AllowEdit = false;
            this.colQtdPedido.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QtdPedido", "TOTAL = {0:N0}")});
            this.colQtdPedido.Visible = true;
            this.colQtdPedido.VisibleIndex = 9;
            // 
            // colQtdNota
            // 
            this.colQtdNota.Caption = "QTDE. NOTA";
            this.colQtdNota.DisplayFormat.FormatString = "N0";
            this.colQtdNota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQtdNota.FieldName = "QtdNota";
            this.colQtdNota.Name = "colQtdNota";
            this.colQtdNota.OptionsColumn.AllowEdit = false;
            this.colQtdNota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QtdNota", "TOTAL = {0:N0}")});
            this.colQtdNota.Visible = true;
            this.colQtdNota.VisibleIndex = 10;
            // 
            // colQuantDif
            // 
            this.colQuantDif.Caption = "QTD. DIF.";
            this.colQuantDif.DisplayFormat.FormatString = "N0";
            this.colQuantDif.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantDif.FieldName = "QuantDif";
            this.colQuantDif.Name = "colQuantDif";
            this.colQuantDif.OptionsColumn.AllowEdit = false;
            this.colQuantDif.ToolTip = "DIFERENÇA QUANTIDADE ";
            this.colQuantDif.Visible = true;
            this.colQuantDif.VisibleIndex = 11;
            // 
            // colDescDif
            // 
            this.colDescDif.Caption = "DIF. DESCONTO";
            this.colDescDif.DisplayFormat.FormatString = "C2";
            this.colDescDif.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDescDif.FieldName = "DescDif";
            this.colDescDif.Name = "colDescDif";
            this.colDescDif.OptionsColumn.AllowEdit = false;
            this.colDescDif.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Descdif", "TOTAL = {0:C2}")});
            this.colDescDif.ToolTip = "DIFERENÇA DESCONTO";
            this.colDescDif.Visible = true;
            this.colDescDif.VisibleIndex = 12;
            // 
            // colResultado
            // 
            this.colResultado.Caption = "Resultado";
            this.colResultado.FieldName = "Resultado";
            this.colResultado.Name = "colResultado";
            // 
            // colCodFornecedor
            // 
            this.colCodFornecedor.Caption = "CodFornecedor";
            this.colCodFornecedor.FieldName = "CodFornecedor";
            this.colCodFornecedor.Name = "colCodFornecedor";
            // 
            // colMes
            // 
            this.colMes.Caption = "MÊS";
            this.colMes.DisplayFormat.FormatString = "N0";
            this.colMes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMes.FieldName = "Mes";
            this.colMes.Name = "colMes";
            // 
            // colAtencao
            // 
            this.colAtencao.Caption = "ATENÇÃO";
            this.colAtencao.FieldName = "Atencao";
            this.colAtencao.Name = "colAtencao";
            // 
            // txtSpinNumerico
            // 
            this.txtSpinNumerico.AutoHeight = false;
            this.txtSpinNumerico.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSpinNumerico.DisplayFormat.FormatString = "N2";
            this.txtSpinNumerico.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSpinNumerico.Mask.EditMask = "N2";
            this.txtSpinNumerico.Name = "txtSpinNumerico";
            // 
            // toolTipController
            // 
            this.toolTipController.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
            this.toolTipController.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // frmCriticaPedidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 552);
            this.Controls.Add(this.pnLancarConta);
            this.Controls.Add(this.pnLegenda);
            this.Controls.Add(this.dgc);
            this.Controls.Add(this.panelDadosNF);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.MinimizeBox = false;
            this.Name = "frmCriticaPedidos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CRÍTICA PEDIDOS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmCriticaPedidos_Load);
            this.panelDadosNF.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DtDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbFiltrarItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargemAlteracao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbbFiltroAlteracaoPreco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtDataIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtDataIni.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnLancarConta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinNumParcelas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorSelecionado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVencimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVencimento.Properties)).EndInit();
            this.pnLegenda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpinNumerico)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn colCodProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoProduto;
        private ControlContainerItem controlContainerItem1;
        private DevComponents.Editors.ComboItem comboItem4;
        private ControlContainerItem controlContainerItem4;
        private DevComponents.Editors.ComboItem comboItem1;
        private ControlContainerItem controlContainerItem3;
        private ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.PanelEx panelDadosNF;
        public System.Windows.Forms.Panel pnData;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.DateEdit DtDataIni;
        private DevComponents.DotNetBar.ButtonX btnGData;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbEscFil;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnConsultaUltimoMes;
        private DevComponents.DotNetBar.ButtonX btnConsulta12Meses;
        private DevComponents.DotNetBar.ButtonX btnConsulta3Meses;
        private DevComponents.DotNetBar.ButtonX btnBuscarRetorno;
        private DevComponents.DotNetBar.ButtonX btnLegenda;
        private DevComponents.DotNetBar.ButtonX btnExcluirZerados;
        private DevComponents.DotNetBar.Controls.GroupPanel pnLancarConta;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.DateEdit dtVencimento;
        private DevExpress.XtraEditors.SpinEdit spinNumParcelas;
        private DevExpress.XtraEditors.TextEdit txtValorSelecionado;
        public System.Windows.Forms.Panel pnLegenda;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnFechaLeg;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.ComboBox cmbPedidos;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem btnGravarAlteracoes;
        private DevExpress.XtraBars.BarLargeButtonItem btnGerarContaAReceber;
        private DevExpress.XtraBars.BarLargeButtonItem btnSalvarLayout;
        private DevExpress.XtraBars.BarEditItem barEditItemLayout;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbbLayout;
        private DevExpress.XtraBars.BarButtonItem btnGerarContaAPagar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btnCarregarProdutos;
        private DevExpress.XtraBars.BarLargeButtonItem btnFiltrarItensGrid;
        private DevExpress.XtraBars.BarLargeButtonItem btnBloquearProduto;
        private DevExpress.XtraBars.BarLargeButtonItem btnDesbloquearProduto;
        private DevExpress.XtraBars.BarButtonItem btnMenuEditar;
        private DevExpress.XtraBars.BarButtonItem btnMenuRemover;
        private DevExpress.XtraBars.BarButtonItem btnMenuRemoverLojas;
        private DevExpress.XtraBars.BarLargeButtonItem btnSelecinarRows;
        private DevExpress.XtraBars.BarEditItem barItemFiltroItens;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbbFiltrarItens;
        private DevExpress.XtraBars.BarEditItem barItemTxtAlterarPreco;
        private DevExpress.XtraBars.BarStaticItem barItemCampoAlterar;
        private DevExpress.XtraBars.BarEditItem barItemMargemAlteracao;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txtMargemAlteracao;
        private DevExpress.XtraBars.BarLargeButtonItem btnGrupoDePreco;
        private DevExpress.XtraBars.BarEditItem barEditItemCbbFiltroAlteracaoPreco;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox CbbFiltroAlteracaoPreco;
        private DevExpress.XtraBars.BarLargeButtonItem btnCriarFormula;
        private DevExpress.XtraBars.BarLargeButtonItem btnCriarFiltro;
        private TextBoxX txtChaveNFe;
        private DevExpress.XtraGrid.GridControl dgc;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
    }
}
