namespace Soldaren.Produtos
{
    partial class frmProdAltEntMarg
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue4 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue5 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colPrecoMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtSpinNumerico = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colAlterado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodGrupoPreco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoMargem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.controlContainerItem4 = new DevComponents.DotNetBar.ControlContainerItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.panelDadosNF = new DevComponents.DotNetBar.PanelEx();
            this.lblZonas = new System.Windows.Forms.Label();
            this.cmbMaisZonas = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.btnMaisZonas = new DevComponents.DotNetBar.ButtonX();
            this.btnLegenda = new DevComponents.DotNetBar.ButtonX();
            this.cmbEscFil = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.pnData = new System.Windows.Forms.Panel();
            this.btnGData = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.DtDataFim = new System.Windows.Forms.DateTimePicker();
            this.DtDataIni = new System.Windows.Forms.DateTimePicker();
            this.txtNumNF = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel29 = new System.Windows.Forms.Label();
            this.txtFornNome = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtChaveNFe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pnLegenda = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.btnFechaLeg = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.dgc = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeFabricante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoLinha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoPrecificacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFabricaNF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoFabrica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMargemFabrCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltFrete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltIPI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustoNF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPCA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIACAO_CUSTO_ANTIGO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMargemMaximoPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPMCNF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMargemVendaPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIACAO_VENDA_ANTIGO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendaSugerido2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMargemVenda2Perc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoVenda2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVenda2Sugerido2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMargemVenda3Perc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoVenda3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVenda3Sugerido2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMargemVenda4Perc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoVenda4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVenda4Sugerido2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMargemPromocaoPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoPromocao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkup1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkup2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoDelimitador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercPrecoDelimitador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPontoEquilibrio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPontoEquilibrioDifValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPontoEquilibrioDifPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantMov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPerCom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtdPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDiv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdSefaz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnAlterarPreco = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barEditItemCbbFiltroAlteracaoPreco = new DevExpress.XtraBars.BarEditItem();
            this.CbbFiltroAlteracaoPreco = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barItemMargemAlteracao = new DevExpress.XtraBars.BarEditItem();
            this.txtMargemAlteracao = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnCriarFormula = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCriarFiltro = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnFiltrarItensGrid = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItemFiltroItens = new DevExpress.XtraBars.BarEditItem();
            this.cbbFiltrarItens = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnSelecinarRows = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnBloquearProduto = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDesbloquearProduto = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnGravarAlteracoes = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnGerarDevolucao = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnGrupoDePreco = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSalvarLayout = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barEditItemLayout = new DevExpress.XtraBars.BarEditItem();
            this.cbbLayout = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnCarregarProdutos = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnMenuEditar = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuRemover = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuRemoverLojas = new DevExpress.XtraBars.BarButtonItem();
            this.barItemTxtAlterarPreco = new DevExpress.XtraBars.BarEditItem();
            this.barItemCampoAlterar = new DevExpress.XtraBars.BarStaticItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpinNumerico)).BeginInit();
            this.panelDadosNF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMaisZonas.Properties)).BeginInit();
            this.pnData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornNome.Properties)).BeginInit();
            this.pnLegenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbbFiltroAlteracaoPreco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargemAlteracao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbFiltrarItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // colPrecoMaximo
            // 
            this.colPrecoMaximo.Caption = "P. MAXIMO";
            this.colPrecoMaximo.ColumnEdit = this.txtSpinNumerico;
            this.colPrecoMaximo.FieldName = "PrecoMaximo";
            this.colPrecoMaximo.MinWidth = 23;
            this.colPrecoMaximo.Name = "colPrecoMaximo";
            this.colPrecoMaximo.UnboundExpression = "PREÇO MAXIMO";
            this.colPrecoMaximo.Visible = true;
            this.colPrecoMaximo.VisibleIndex = 18;
            this.colPrecoMaximo.Width = 87;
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
            // colAlterado
            // 
            this.colAlterado.Caption = "ALTERADO";
            this.colAlterado.FieldName = "Alterado";
            this.colAlterado.MinWidth = 23;
            this.colAlterado.Name = "colAlterado";
            this.colAlterado.Width = 87;
            // 
            // colCodGrupoPreco
            // 
            this.colCodGrupoPreco.Caption = "CodGrupoPreco";
            this.colCodGrupoPreco.FieldName = "CodGrupoPreco";
            this.colCodGrupoPreco.MinWidth = 23;
            this.colCodGrupoPreco.Name = "colCodGrupoPreco";
            this.colCodGrupoPreco.Width = 87;
            // 
            // colTipoMargem
            // 
            this.colTipoMargem.Caption = "TipoMargem";
            this.colTipoMargem.FieldName = "TipoMargem";
            this.colTipoMargem.MinWidth = 23;
            this.colTipoMargem.Name = "colTipoMargem";
            this.colTipoMargem.Width = 87;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "STATUS";
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 23;
            this.colStatus.Name = "colStatus";
            this.colStatus.Width = 87;
            // 
            // colDescricaoProduto
            // 
            this.colDescricaoProduto.Caption = "DESCRIÇÃO";
            this.colDescricaoProduto.FieldName = "DescricaoProduto";
            this.colDescricaoProduto.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colDescricaoProduto.MinWidth = 350;
            this.colDescricaoProduto.Name = "colDescricaoProduto";
            this.colDescricaoProduto.OptionsColumn.AllowEdit = false;
            this.colDescricaoProduto.Visible = true;
            this.colDescricaoProduto.VisibleIndex = 2;
            this.colDescricaoProduto.Width = 377;
            // 
            // colModificado
            // 
            this.colModificado.Caption = "MODIFICADO";
            this.colModificado.FieldName = "Modificado";
            this.colModificado.MinWidth = 23;
            this.colModificado.Name = "colModificado";
            this.colModificado.Width = 87;
            // 
            // colCodProduto
            // 
            this.colCodProduto.Caption = "CÓD. PRODUTO";
            this.colCodProduto.FieldName = "CodProduto";
            this.colCodProduto.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colCodProduto.MinWidth = 23;
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.OptionsColumn.AllowEdit = false;
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 1;
            this.colCodProduto.Width = 87;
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
            this.panelDadosNF.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDadosNF.Controls.Add(this.lblZonas);
            this.panelDadosNF.Controls.Add(this.cmbMaisZonas);
            this.panelDadosNF.Controls.Add(this.btnMaisZonas);
            this.panelDadosNF.Controls.Add(this.btnLegenda);
            this.panelDadosNF.Controls.Add(this.cmbEscFil);
            this.panelDadosNF.Controls.Add(this.pnData);
            this.panelDadosNF.Controls.Add(this.txtNumNF);
            this.panelDadosNF.Controls.Add(this.SkinLabel29);
            this.panelDadosNF.Controls.Add(this.txtFornNome);
            this.panelDadosNF.Controls.Add(this.label6);
            this.panelDadosNF.Controls.Add(this.txtChaveNFe);
            this.panelDadosNF.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelDadosNF.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDadosNF.Location = new System.Drawing.Point(0, 112);
            this.panelDadosNF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelDadosNF.Name = "panelDadosNF";
            this.panelDadosNF.Size = new System.Drawing.Size(1793, 39);
            this.panelDadosNF.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDadosNF.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDadosNF.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDadosNF.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDadosNF.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDadosNF.Style.GradientAngle = 90;
            this.panelDadosNF.TabIndex = 10029;
            // 
            // lblZonas
            // 
            this.lblZonas.BackColor = System.Drawing.Color.Transparent;
            this.lblZonas.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblZonas.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.lblZonas.Location = new System.Drawing.Point(1341, 13);
            this.lblZonas.Name = "lblZonas";
            this.lblZonas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblZonas.Size = new System.Drawing.Size(113, 18);
            this.lblZonas.TabIndex = 10054;
            this.lblZonas.Text = "Zonas de Preços";
            this.lblZonas.Visible = false;
            // 
            // cmbMaisZonas
            // 
            this.cmbMaisZonas.EditValue = "";
            this.cmbMaisZonas.Location = new System.Drawing.Point(1460, 10);
            this.cmbMaisZonas.Margin = new System.Windows.Forms.Padding(2);
            this.cmbMaisZonas.Name = "cmbMaisZonas";
            this.cmbMaisZonas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMaisZonas.Properties.DisplayMember = "Descricao";
            this.cmbMaisZonas.Properties.SelectAllItemCaption = "SELECIONAR TODOS";
            this.cmbMaisZonas.Properties.ValueMember = "CodZona";
            this.cmbMaisZonas.Size = new System.Drawing.Size(141, 22);
            this.cmbMaisZonas.TabIndex = 10053;
            this.cmbMaisZonas.Visible = false;
            // 
            // btnMaisZonas
            // 
            this.btnMaisZonas.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMaisZonas.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnMaisZonas.Image = global::Soldaren.Properties.Resources._24X24;
            this.btnMaisZonas.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btnMaisZonas.Location = new System.Drawing.Point(1311, 10);
            this.btnMaisZonas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnMaisZonas.Name = "btnMaisZonas";
            this.btnMaisZonas.Size = new System.Drawing.Size(23, 21);
            this.btnMaisZonas.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMaisZonas.TabIndex = 10052;
            this.btnMaisZonas.Visible = false;
            this.btnMaisZonas.Click += new System.EventHandler(this.btnMaisZonas_Click);
            // 
            // btnLegenda
            // 
            this.btnLegenda.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLegenda.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnLegenda.Location = new System.Drawing.Point(1147, 4);
            this.btnLegenda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLegenda.Name = "btnLegenda";
            this.btnLegenda.Size = new System.Drawing.Size(128, 32);
            this.btnLegenda.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLegenda.TabIndex = 10031;
            this.btnLegenda.Text = "LEGENDAS";
            this.btnLegenda.Tooltip = "Adicionar";
            this.btnLegenda.Click += new System.EventHandler(this.btnLegenda_Click);
            // 
            // cmbEscFil
            // 
            this.cmbEscFil.DisplayMember = "Text";
            this.cmbEscFil.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEscFil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEscFil.FormattingEnabled = true;
            this.cmbEscFil.ItemHeight = 18;
            this.cmbEscFil.Items.AddRange(new object[] {
            this.comboItem2,
            this.comboItem3});
            this.cmbEscFil.Location = new System.Drawing.Point(6, 7);
            this.cmbEscFil.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbEscFil.Name = "cmbEscFil";
            this.cmbEscFil.Size = new System.Drawing.Size(103, 24);
            this.cmbEscFil.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbEscFil.TabIndex = 10030;
            this.cmbEscFil.SelectedIndexChanged += new System.EventHandler(this.cmbEscFil_SelectedIndexChanged);
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "ChaveNFE";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Data";
            // 
            // pnData
            // 
            this.pnData.Controls.Add(this.btnGData);
            this.pnData.Controls.Add(this.labelX1);
            this.pnData.Controls.Add(this.DtDataFim);
            this.pnData.Controls.Add(this.DtDataIni);
            this.pnData.Location = new System.Drawing.Point(113, 4);
            this.pnData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnData.Name = "pnData";
            this.pnData.Size = new System.Drawing.Size(356, 30);
            this.pnData.TabIndex = 10029;
            this.pnData.Visible = false;
            // 
            // btnGData
            // 
            this.btnGData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGData.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnGData.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnGData.Location = new System.Drawing.Point(268, 2);
            this.btnGData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGData.Name = "btnGData";
            this.btnGData.Size = new System.Drawing.Size(78, 23);
            this.btnGData.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGData.TabIndex = 341;
            this.btnGData.Text = "Gerar";
            this.btnGData.Click += new System.EventHandler(this.btnGData_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(114, 4);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(30, 22);
            this.labelX1.TabIndex = 340;
            this.labelX1.Text = "até";
            // 
            // DtDataFim
            // 
            this.DtDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtDataFim.Location = new System.Drawing.Point(152, 2);
            this.DtDataFim.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DtDataFim.Name = "DtDataFim";
            this.DtDataFim.Size = new System.Drawing.Size(103, 23);
            this.DtDataFim.TabIndex = 1;
            // 
            // DtDataIni
            // 
            this.DtDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtDataIni.Location = new System.Drawing.Point(3, 2);
            this.DtDataIni.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DtDataIni.Name = "DtDataIni";
            this.DtDataIni.Size = new System.Drawing.Size(103, 23);
            this.DtDataIni.TabIndex = 0;
            // 
            // txtNumNF
            // 
            this.txtNumNF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumNF.EditValue = "0";
            this.txtNumNF.Enabled = false;
            this.txtNumNF.EnterMoveNextControl = true;
            this.txtNumNF.Location = new System.Drawing.Point(924, 7);
            this.txtNumNF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNumNF.Name = "txtNumNF";
            this.txtNumNF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNumNF.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNumNF.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumNF.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumNF.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtNumNF.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNumNF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumNF.Size = new System.Drawing.Size(85, 22);
            this.txtNumNF.TabIndex = 335;
            // 
            // SkinLabel29
            // 
            this.SkinLabel29.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel29.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel29.Location = new System.Drawing.Point(877, 11);
            this.SkinLabel29.Name = "SkinLabel29";
            this.SkinLabel29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel29.Size = new System.Drawing.Size(52, 18);
            this.SkinLabel29.TabIndex = 336;
            this.SkinLabel29.Text = "Nº NF";
            // 
            // txtFornNome
            // 
            this.txtFornNome.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFornNome.Enabled = false;
            this.txtFornNome.Location = new System.Drawing.Point(551, 7);
            this.txtFornNome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFornNome.Name = "txtFornNome";
            this.txtFornNome.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFornNome.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFornNome.Properties.Appearance.Options.UseBackColor = true;
            this.txtFornNome.Properties.Appearance.Options.UseForeColor = true;
            this.txtFornNome.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtFornNome.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFornNome.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFornNome.Size = new System.Drawing.Size(313, 22);
            this.txtFornNome.TabIndex = 333;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(476, 11);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(75, 18);
            this.label6.TabIndex = 334;
            this.label6.Text = "Fornecedor";
            // 
            // txtChaveNFe
            // 
            this.txtChaveNFe.Border.Class = "TextBoxBorder";
            this.txtChaveNFe.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChaveNFe.ButtonCustom.Text = "...";
            this.txtChaveNFe.ButtonCustom.Visible = true;
            this.txtChaveNFe.Location = new System.Drawing.Point(115, 6);
            this.txtChaveNFe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtChaveNFe.Name = "txtChaveNFe";
            this.txtChaveNFe.Size = new System.Drawing.Size(353, 23);
            this.txtChaveNFe.TabIndex = 0;
            this.txtChaveNFe.ButtonCustomClick += new System.EventHandler(this.txtChaveNFe_ButtonCustomClick);
            this.txtChaveNFe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChaveNFe_KeyPress);
            // 
            // pnLegenda
            // 
            this.pnLegenda.BackColor = System.Drawing.Color.White;
            this.pnLegenda.Controls.Add(this.label9);
            this.pnLegenda.Controls.Add(this.btnFechaLeg);
            this.pnLegenda.Controls.Add(this.label8);
            this.pnLegenda.Controls.Add(this.label7);
            this.pnLegenda.Controls.Add(this.label5);
            this.pnLegenda.Controls.Add(this.label4);
            this.pnLegenda.Controls.Add(this.label3);
            this.pnLegenda.Controls.Add(this.label2);
            this.pnLegenda.Controls.Add(this.label1);
            this.pnLegenda.Controls.Add(this.label16);
            this.pnLegenda.Location = new System.Drawing.Point(523, 238);
            this.pnLegenda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnLegenda.Name = "pnLegenda";
            this.pnLegenda.Size = new System.Drawing.Size(393, 258);
            this.pnLegenda.TabIndex = 10030;
            this.pnLegenda.Visible = false;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.DarkRed;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(3, 228);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(380, 25);
            this.label9.TabIndex = 11;
            this.label9.Text = "Produto com preço alterado anteriormente";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFechaLeg
            // 
            this.btnFechaLeg.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnFechaLeg.FlatAppearance.BorderSize = 0;
            this.btnFechaLeg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFechaLeg.Image = global::Soldaren.Properties.Resources.Cancel16x16;
            this.btnFechaLeg.Location = new System.Drawing.Point(357, 0);
            this.btnFechaLeg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFechaLeg.Name = "btnFechaLeg";
            this.btnFechaLeg.Size = new System.Drawing.Size(34, 28);
            this.btnFechaLeg.TabIndex = 10;
            this.btnFechaLeg.UseVisualStyleBackColor = false;
            this.btnFechaLeg.Click += new System.EventHandler(this.btnFechaLeg_Click);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(183)))), ((int)(((byte)(157)))));
            this.label8.Location = new System.Drawing.Point(3, 201);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(380, 25);
            this.label8.TabIndex = 9;
            this.label8.Text = "Item com cadastro cancelado";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label7.Location = new System.Drawing.Point(3, 174);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(380, 25);
            this.label7.TabIndex = 8;
            this.label7.Text = "Item com preço alterado";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.label5.Location = new System.Drawing.Point(3, 146);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(380, 25);
            this.label5.TabIndex = 7;
            this.label5.Text = "Item com precificação fixa";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(254)))), ((int)(((byte)(197)))));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(380, 25);
            this.label4.TabIndex = 6;
            this.label4.Text = "Item com grupo de preço";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Orange;
            this.label3.Location = new System.Drawing.Point(3, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(380, 25);
            this.label3.TabIndex = 5;
            this.label3.Text = "Diferença entre qtd. pedido e qtd. nota";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(3, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(380, 25);
            this.label2.TabIndex = 4;
            this.label2.Text = "Diferença de desconto/preço";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(3, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(380, 25);
            this.label1.TabIndex = 3;
            this.label1.Text = "Produto não esta no pedido";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.SystemColors.Highlight;
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(-3, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(397, 28);
            this.label16.TabIndex = 2;
            this.label16.Text = "Legenda";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgc
            // 
            this.dgc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgc.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgc.Location = new System.Drawing.Point(0, 151);
            this.dgc.MainView = this.dgv;
            this.dgc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgc.Name = "dgc";
            this.dgc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtSpinNumerico,
            this.repositoryItemSpinEdit1});
            this.dgc.Size = new System.Drawing.Size(1793, 528);
            this.dgc.TabIndex = 10034;
            this.dgc.ToolTipController = this.toolTipController;
            this.dgc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            this.dgc.DataSourceChanged += new System.EventHandler(this.dgc_DataSourceChanged);
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNome,
            this.colCodProduto,
            this.colDescricaoProduto,
            this.colNomeFabricante,
            this.colDescricaoLinha,
            this.colDescricaoPrecificacao,
            this.colPrecoReferencia,
            this.colFabricaNF,
            this.colPrecoFabrica,
            this.colMargemFabrCusto,
            this.colUltFrete,
            this.colUltIPI,
            this.colCustoNF,
            this.colPCA,
            this.colVARIACAO_CUSTO_ANTIGO,
            this.colPrecoCusto,
            this.colMargemMaximoPerc,
            this.colPMCNF,
            this.colPrecoMaximo,
            this.colMargemVendaPerc,
            this.colPVA,
            this.colVARIACAO_VENDA_ANTIGO,
            this.colPrecoVenda,
            this.colVendaSugerido2,
            this.colMargemVenda2Perc,
            this.colPrecoVenda2,
            this.colVenda2Sugerido2,
            this.colMargemVenda3Perc,
            this.colPrecoVenda3,
            this.colVenda3Sugerido2,
            this.colMargemVenda4Perc,
            this.colPrecoVenda4,
            this.colVenda4Sugerido2,
            this.colMargemPromocaoPerc,
            this.colPrecoPromocao,
            this.colMarkup1,
            this.colMarkup2,
            this.colPrecoDelimitador,
            this.colPercPrecoDelimitador,
            this.colPontoEquilibrio,
            this.colPontoEquilibrioDifValor,
            this.colPontoEquilibrioDifPerc,
            this.colQuantMov,
            this.colPerCom,
            this.colDescPedido,
            this.colPercDesconto,
            this.colQuantidade,
            this.colQtdPedido,
            this.colTipoDiv,
            this.colIdSefaz,
            this.colCodGrupoPreco,
            this.colTipoMargem,
            this.colAlterado,
            this.colStatus,
            this.colModificado});
            this.dgv.DetailHeight = 431;
            gridFormatRule1.Column = this.colPrecoMaximo;
            gridFormatRule1.ColumnApplyTo = this.colPrecoMaximo;
            gridFormatRule1.Name = "FormatProdutoAlterado";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.Red;
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colAlterado;
            gridFormatRule2.Name = "FormatAlterado";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = true;
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Column = this.colCodGrupoPreco;
            gridFormatRule3.Name = "FormatGrupoPreco";
            formatConditionRuleValue3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            formatConditionRuleValue3.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue3.Value1 = 1;
            gridFormatRule3.Rule = formatConditionRuleValue3;
            gridFormatRule4.ApplyToRow = true;
            gridFormatRule4.Column = this.colTipoMargem;
            gridFormatRule4.Name = "FormatTipoMargem";
            formatConditionRuleValue4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            formatConditionRuleValue4.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue4.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue4.Value1 = "F";
            gridFormatRule4.Rule = formatConditionRuleValue4;
            gridFormatRule5.Column = this.colStatus;
            gridFormatRule5.ColumnApplyTo = this.colDescricaoProduto;
            gridFormatRule5.Name = "FormatProdutoBloqueado";
            formatConditionRuleValue5.Appearance.BackColor = System.Drawing.Color.Black;
            formatConditionRuleValue5.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue5.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue5.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue5.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue5.Value1 = "B";
            gridFormatRule5.Rule = formatConditionRuleValue5;
            gridFormatRule6.Column = this.colPrecoMaximo;
            gridFormatRule6.ColumnApplyTo = this.colPrecoMaximo;
            gridFormatRule6.Name = "FormatPrecoMaximoMaximoMenor";
            formatConditionRuleExpression1.AllowAnimation = DevExpress.Utils.DefaultBoolean.True;
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Appearance.Options.UseFont = true;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[PrecoVenda] > [PrecoMaximo]";
            gridFormatRule6.Rule = formatConditionRuleExpression1;
            this.dgv.FormatRules.Add(gridFormatRule1);
            this.dgv.FormatRules.Add(gridFormatRule2);
            this.dgv.FormatRules.Add(gridFormatRule3);
            this.dgv.FormatRules.Add(gridFormatRule4);
            this.dgv.FormatRules.Add(gridFormatRule5);
            this.dgv.FormatRules.Add(gridFormatRule6);
            this.dgv.GridControl = this.dgc;
            this.dgv.Name = "dgv";
            this.dgv.OptionsSelection.MultiSelect = true;
            this.dgv.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.dgv.OptionsView.ColumnAutoWidth = false;
            this.dgv.OptionsView.ShowAutoFilterRow = true;
            this.dgv.OptionsView.ShowViewCaption = true;
            this.dgv.ViewCaption = "Lista de preços";
            this.dgv.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.dgv_RowStyle);
            this.dgv.EditFormPrepared += new DevExpress.XtraGrid.Views.Grid.EditFormPreparedEventHandler(this.dgv_EditFormPrepared);
            this.dgv.ShownEditor += new System.EventHandler(this.dgv_ShownEditor);
            this.dgv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgv_FocusedRowChanged);
            this.dgv.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.dgv_FocusedColumnChanged);
            this.dgv.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgv_CellValueChanged);
            this.dgv.FilterEditorCreated += new DevExpress.XtraGrid.Views.Base.FilterControlEventHandler(this.dgv_FilterEditorCreated);
            this.dgv.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.dgv_ValidatingEditor);
            this.dgv.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.dgv_InvalidValueException);
            // 
            // colNome
            // 
            this.colNome.Caption = "FORNECEDOR";
            this.colNome.FieldName = "Nome";
            this.colNome.MinWidth = 23;
            this.colNome.Name = "colNome";
            this.colNome.OptionsColumn.AllowEdit = false;
            this.colNome.Width = 87;
            // 
            // colNomeFabricante
            // 
            this.colNomeFabricante.Caption = "FABRICANTE";
            this.colNomeFabricante.FieldName = "NomeFabricante";
            this.colNomeFabricante.MinWidth = 23;
            this.colNomeFabricante.Name = "colNomeFabricante";
            this.colNomeFabricante.OptionsColumn.AllowEdit = false;
            this.colNomeFabricante.Visible = true;
            this.colNomeFabricante.VisibleIndex = 3;
            this.colNomeFabricante.Width = 87;
            // 
            // colDescricaoLinha
            // 
            this.colDescricaoLinha.Caption = "LINHA";
            this.colDescricaoLinha.FieldName = "DescricaoLinha";
            this.colDescricaoLinha.MinWidth = 23;
            this.colDescricaoLinha.Name = "colDescricaoLinha";
            this.colDescricaoLinha.OptionsColumn.AllowEdit = false;
            this.colDescricaoLinha.Visible = true;
            this.colDescricaoLinha.VisibleIndex = 4;
            this.colDescricaoLinha.Width = 87;
            // 
            // colDescricaoPrecificacao
            // 
            this.colDescricaoPrecificacao.Caption = "PRECIFICAÇÃO";
            this.colDescricaoPrecificacao.FieldName = "DescricaoPrecificacao";
            this.colDescricaoPrecificacao.MinWidth = 23;
            this.colDescricaoPrecificacao.Name = "colDescricaoPrecificacao";
            this.colDescricaoPrecificacao.OptionsColumn.AllowEdit = false;
            this.colDescricaoPrecificacao.Visible = true;
            this.colDescricaoPrecificacao.VisibleIndex = 5;
            this.colDescricaoPrecificacao.Width = 87;
            // 
            // colPrecoReferencia
            // 
            this.colPrecoReferencia.Caption = "P. REFERÊNCIA";
            this.colPrecoReferencia.FieldName = "PrecoReferencia";
            this.colPrecoReferencia.MinWidth = 23;
            this.colPrecoReferencia.Name = "colPrecoReferencia";
            this.colPrecoReferencia.OptionsColumn.AllowEdit = false;
            this.colPrecoReferencia.Visible = true;
            this.colPrecoReferencia.VisibleIndex = 6;
            this.colPrecoReferencia.Width = 87;
            // 
            // colFabricaNF
            // 
            this.colFabricaNF.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colFabricaNF.AppearanceCell.BackColor2 = System.Drawing.Color.MediumTurquoise;
            this.colFabricaNF.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colFabricaNF.AppearanceCell.Options.UseBackColor = true;
            this.colFabricaNF.Caption = "P. FAB. NF";
            this.colFabricaNF.DisplayFormat.FormatString = "N2";
            this.colFabricaNF.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFabricaNF.FieldName = "FabricaNF";
            this.colFabricaNF.MinWidth = 23;
            this.colFabricaNF.Name = "colFabricaNF";
            this.colFabricaNF.OptionsColumn.AllowEdit = false;
            this.colFabricaNF.ToolTip = "PREÇO DE FABRICA DA NOTA FISCAL";
            this.colFabricaNF.Visible = true;
            this.colFabricaNF.VisibleIndex = 7;
            this.colFabricaNF.Width = 87;
            // 
            // colPrecoFabrica
            // 
            this.colPrecoFabrica.Caption = "P. FAB";
            this.colPrecoFabrica.ColumnEdit = this.txtSpinNumerico;
            this.colPrecoFabrica.FieldName = "PrecoFabrica";
            this.colPrecoFabrica.MinWidth = 23;
            this.colPrecoFabrica.Name = "colPrecoFabrica";
            this.colPrecoFabrica.UnboundExpression = "PREÇO DE FABRICA";
            this.colPrecoFabrica.Visible = true;
            this.colPrecoFabrica.VisibleIndex = 8;
            this.colPrecoFabrica.Width = 87;
            // 
            // colMargemFabrCusto
            // 
            this.colMargemFabrCusto.Caption = "% MAR. FAB. CUSTO";
            this.colMargemFabrCusto.ColumnEdit = this.txtSpinNumerico;
            this.colMargemFabrCusto.FieldName = "MargemFabrCusto";
            this.colMargemFabrCusto.MinWidth = 23;
            this.colMargemFabrCusto.Name = "colMargemFabrCusto";
            this.colMargemFabrCusto.Tag = true;
            this.colMargemFabrCusto.Visible = true;
            this.colMargemFabrCusto.VisibleIndex = 9;
            this.colMargemFabrCusto.Width = 87;
            // 
            // colUltFrete
            // 
            this.colUltFrete.Caption = "ULT. FRENTE";
            this.colUltFrete.ColumnEdit = this.txtSpinNumerico;
            this.colUltFrete.FieldName = "UltFrete";
            this.colUltFrete.MinWidth = 23;
            this.colUltFrete.Name = "colUltFrete";
            this.colUltFrete.OptionsColumn.AllowEdit = false;
            this.colUltFrete.Visible = true;
            this.colUltFrete.VisibleIndex = 10;
            this.colUltFrete.Width = 87;
            // 
            // colUltIPI
            // 
            this.colUltIPI.Caption = "ULT. IPI";
            this.colUltIPI.ColumnEdit = this.txtSpinNumerico;
            this.colUltIPI.FieldName = "UltIPI";
            this.colUltIPI.MinWidth = 23;
            this.colUltIPI.Name = "colUltIPI";
            this.colUltIPI.OptionsColumn.AllowEdit = false;
            this.colUltIPI.Visible = true;
            this.colUltIPI.VisibleIndex = 11;
            this.colUltIPI.Width = 87;
            // 
            // colCustoNF
            // 
            this.colCustoNF.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colCustoNF.AppearanceCell.BackColor2 = System.Drawing.Color.MediumTurquoise;
            this.colCustoNF.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colCustoNF.AppearanceCell.Options.UseBackColor = true;
            this.colCustoNF.Caption = "CUSTO NF.";
            this.colCustoNF.ColumnEdit = this.txtSpinNumerico;
            this.colCustoNF.FieldName = "CustoNF";
            this.colCustoNF.MinWidth = 23;
            this.colCustoNF.Name = "colCustoNF";
            this.colCustoNF.OptionsColumn.AllowEdit = false;
            this.colCustoNF.Visible = true;
            this.colCustoNF.VisibleIndex = 12;
            this.colCustoNF.Width = 87;
            // 
            // colPCA
            // 
            this.colPCA.Caption = "PR. CUSTO ANT.";
            this.colPCA.DisplayFormat.FormatString = "N2";
            this.colPCA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPCA.FieldName = "PCA";
            this.colPCA.MinWidth = 23;
            this.colPCA.Name = "colPCA";
            this.colPCA.OptionsColumn.AllowEdit = false;
            this.colPCA.Visible = true;
            this.colPCA.VisibleIndex = 13;
            this.colPCA.Width = 117;
            // 
            // colVARIACAO_CUSTO_ANTIGO
            // 
            this.colVARIACAO_CUSTO_ANTIGO.Caption = "VAR . PR. CUSTO";
            this.colVARIACAO_CUSTO_ANTIGO.ColumnEdit = this.txtSpinNumerico;
            this.colVARIACAO_CUSTO_ANTIGO.FieldName = "VARIACAO_CUSTO_ANTIGO";
            this.colVARIACAO_CUSTO_ANTIGO.MinWidth = 23;
            this.colVARIACAO_CUSTO_ANTIGO.Name = "colVARIACAO_CUSTO_ANTIGO";
            this.colVARIACAO_CUSTO_ANTIGO.OptionsColumn.AllowEdit = false;
            this.colVARIACAO_CUSTO_ANTIGO.ToolTip = "VARIAÇÃO DE CUSTO ANTIGO";
            this.colVARIACAO_CUSTO_ANTIGO.Visible = true;
            this.colVARIACAO_CUSTO_ANTIGO.VisibleIndex = 14;
            this.colVARIACAO_CUSTO_ANTIGO.Width = 87;
            // 
            // colPrecoCusto
            // 
            this.colPrecoCusto.Caption = "PR. CUSTO";
            this.colPrecoCusto.ColumnEdit = this.txtSpinNumerico;
            this.colPrecoCusto.FieldName = "PrecoCusto";
            this.colPrecoCusto.MinWidth = 23;
            this.colPrecoCusto.Name = "colPrecoCusto";
            this.colPrecoCusto.ToolTip = "PREÇO CUSTO";
            this.colPrecoCusto.Visible = true;
            this.colPrecoCusto.VisibleIndex = 15;
            this.colPrecoCusto.Width = 76;
            // 
            // colMargemMaximoPerc
            // 
            this.colMargemMaximoPerc.Caption = "% MAXIMO";
            this.colMargemMaximoPerc.ColumnEdit = this.txtSpinNumerico;
            this.colMargemMaximoPerc.FieldName = "MargemMaximoPerc";
            this.colMargemMaximoPerc.MinWidth = 23;
            this.colMargemMaximoPerc.Name = "colMargemMaximoPerc";
            this.colMargemMaximoPerc.ToolTip = "MAGEM MAXIMO PERCENTUAL";
            this.colMargemMaximoPerc.Visible = true;
            this.colMargemMaximoPerc.VisibleIndex = 16;
            this.colMargemMaximoPerc.Width = 87;
            // 
            // colPMCNF
            // 
            this.colPMCNF.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPMCNF.AppearanceCell.BackColor2 = System.Drawing.Color.MediumTurquoise;
            this.colPMCNF.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colPMCNF.AppearanceCell.Options.UseBackColor = true;
            this.colPMCNF.Caption = "PMC. NF.";
            this.colPMCNF.ColumnEdit = this.txtSpinNumerico;
            this.colPMCNF.FieldName = "PMCNF";
            this.colPMCNF.MinWidth = 23;
            this.colPMCNF.Name = "colPMCNF";
            this.colPMCNF.OptionsColumn.AllowEdit = false;
            this.colPMCNF.ToolTip = "PREÇO MAXIMO AO CONSUMIDOR NF.";
            this.colPMCNF.Visible = true;
            this.colPMCNF.VisibleIndex = 17;
            this.colPMCNF.Width = 87;
            // 
            // colMargemVendaPerc
            // 
            this.colMargemVendaPerc.Caption = "% VENDA";
            this.colMargemVendaPerc.ColumnEdit = this.txtSpinNumerico;
            this.colMargemVendaPerc.FieldName = "MargemVendaPerc";
            this.colMargemVendaPerc.MinWidth = 23;
            this.colMargemVendaPerc.Name = "colMargemVendaPerc";
            this.colMargemVendaPerc.UnboundExpression = "MARGEM VENDA PERCENTUAL";
            this.colMargemVendaPerc.Visible = true;
            this.colMargemVendaPerc.VisibleIndex = 19;
            this.colMargemVendaPerc.Width = 87;
            // 
            // colPVA
            // 
            this.colPVA.Caption = "PR. VENDA. ANT.";
            this.colPVA.ColumnEdit = this.txtSpinNumerico;
            this.colPVA.FieldName = "PVA";
            this.colPVA.MinWidth = 23;
            this.colPVA.Name = "colPVA";
            this.colPVA.OptionsColumn.AllowEdit = false;
            this.colPVA.Visible = true;
            this.colPVA.VisibleIndex = 20;
            this.colPVA.Width = 87;
            // 
            // colVARIACAO_VENDA_ANTIGO
            // 
            this.colVARIACAO_VENDA_ANTIGO.Caption = "VAR. PR. VENDA";
            this.colVARIACAO_VENDA_ANTIGO.ColumnEdit = this.txtSpinNumerico;
            this.colVARIACAO_VENDA_ANTIGO.FieldName = "VARIACAO_VENDA_ANTIGO";
            this.colVARIACAO_VENDA_ANTIGO.MinWidth = 23;
            this.colVARIACAO_VENDA_ANTIGO.Name = "colVARIACAO_VENDA_ANTIGO";
            this.colVARIACAO_VENDA_ANTIGO.OptionsColumn.AllowEdit = false;
            this.colVARIACAO_VENDA_ANTIGO.ToolTip = "VARIAÇÃO VENDA ANTIGO";
            this.colVARIACAO_VENDA_ANTIGO.Visible = true;
            this.colVARIACAO_VENDA_ANTIGO.VisibleIndex = 21;
            this.colVARIACAO_VENDA_ANTIGO.Width = 87;
            // 
            // colPrecoVenda
            // 
            this.colPrecoVenda.Caption = "P. VENDA";
            this.colPrecoVenda.ColumnEdit = this.txtSpinNumerico;
            this.colPrecoVenda.FieldName = "PrecoVenda";
            this.colPrecoVenda.MinWidth = 23;
            this.colPrecoVenda.Name = "colPrecoVenda";
            this.colPrecoVenda.ToolTip = "PREÇO VENDA";
            this.colPrecoVenda.Visible = true;
            this.colPrecoVenda.VisibleIndex = 22;
            this.colPrecoVenda.Width = 87;
            // 
            // colVendaSugerido2
            // 
            this.colVendaSugerido2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colVendaSugerido2.AppearanceCell.BackColor2 = System.Drawing.Color.MediumTurquoise;
            this.colVendaSugerido2.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colVendaSugerido2.AppearanceCell.Options.UseBackColor = true;
            this.colVendaSugerido2.Caption = "PR. V. SUG.";
            this.colVendaSugerido2.ColumnEdit = this.txtSpinNumerico;
            this.colVendaSugerido2.FieldName = "VendaSugerido2";
            this.colVendaSugerido2.MinWidth = 23;
            this.colVendaSugerido2.Name = "colVendaSugerido2";
            this.colVendaSugerido2.OptionsColumn.AllowEdit = false;
            this.colVendaSugerido2.ToolTip = "PREÇO VENDA SUGERIDO 2";
            this.colVendaSugerido2.Visible = true;
            this.colVendaSugerido2.VisibleIndex = 23;
            this.colVendaSugerido2.Width = 87;
            // 
            // colMargemVenda2Perc
            // 
            this.colMargemVenda2Perc.Caption = "% VENDA 2";
            this.colMargemVenda2Perc.ColumnEdit = this.txtSpinNumerico;
            this.colMargemVenda2Perc.FieldName = "MargemVenda2Perc";
            this.colMargemVenda2Perc.MinWidth = 23;
            this.colMargemVenda2Perc.Name = "colMargemVenda2Perc";
            this.colMargemVenda2Perc.Visible = true;
            this.colMargemVenda2Perc.VisibleIndex = 24;
            this.colMargemVenda2Perc.Width = 87;
            // 
            // colPrecoVenda2
            // 
            this.colPrecoVenda2.Caption = "PR. VENDA 2";
            this.colPrecoVenda2.ColumnEdit = this.txtSpinNumerico;
            this.colPrecoVenda2.FieldName = "PrecoVenda2";
            this.colPrecoVenda2.MinWidth = 23;
            this.colPrecoVenda2.Name = "colPrecoVenda2";
            this.colPrecoVenda2.Visible = true;
            this.colPrecoVenda2.VisibleIndex = 25;
            this.colPrecoVenda2.Width = 87;
            // 
            // colVenda2Sugerido2
            // 
            this.colVenda2Sugerido2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colVenda2Sugerido2.AppearanceCell.BackColor2 = System.Drawing.Color.MediumTurquoise;
            this.colVenda2Sugerido2.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colVenda2Sugerido2.AppearanceCell.Options.UseBackColor = true;
            this.colVenda2Sugerido2.Caption = "PR. 2 SUG";
            this.colVenda2Sugerido2.ColumnEdit = this.txtSpinNumerico;
            this.colVenda2Sugerido2.FieldName = "Venda2Sugerido2";
            this.colVenda2Sugerido2.MinWidth = 23;
            this.colVenda2Sugerido2.Name = "colVenda2Sugerido2";
            this.colVenda2Sugerido2.OptionsColumn.AllowEdit = false;
            this.colVenda2Sugerido2.Visible = true;
            this.colVenda2Sugerido2.VisibleIndex = 26;
            this.colVenda2Sugerido2.Width = 87;
            // 
            // colMargemVenda3Perc
            // 
            this.colMargemVenda3Perc.Caption = "% VENDA 3";
            this.colMargemVenda3Perc.ColumnEdit = this.txtSpinNumerico;
            this.colMargemVenda3Perc.FieldName = "MargemVenda3Perc";
            this.colMargemVenda3Perc.MinWidth = 23;
            this.colMargemVenda3Perc.Name = "colMargemVenda3Perc";
            this.colMargemVenda3Perc.Visible = true;
            this.colMargemVenda3Perc.VisibleIndex = 27;
            this.colMargemVenda3Perc.Width = 87;
            // 
            // colPrecoVenda3
            // 
            this.colPrecoVenda3.Caption = "PR. VENDA 3";
            this.colPrecoVenda3.ColumnEdit = this.txtSpinNumerico;
            this.colPrecoVenda3.FieldName = "PrecoVenda3";
            this.colPrecoVenda3.MinWidth = 23;
            this.colPrecoVenda3.Name = "colPrecoVenda3";
            this.colPrecoVenda3.Visible = true;
            this.colPrecoVenda3.VisibleIndex = 28;
            this.colPrecoVenda3.Width = 87;
            // 
            // colVenda3Sugerido2
            // 
            this.colVenda3Sugerido2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colVenda3Sugerido2.AppearanceCell.BackColor2 = System.Drawing.Color.MediumTurquoise;
            this.colVenda3Sugerido2.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colVenda3Sugerido2.AppearanceCell.Options.UseBackColor = true;
            this.colVenda3Sugerido2.Caption = "PR. 3 SUG.";
            this.colVenda3Sugerido2.ColumnEdit = this.txtSpinNumerico;
            this.colVenda3Sugerido2.FieldName = "Venda3Sugerido2";
            this.colVenda3Sugerido2.MinWidth = 23;
            this.colVenda3Sugerido2.Name = "colVenda3Sugerido2";
            this.colVenda3Sugerido2.OptionsColumn.AllowEdit = false;
            this.colVenda3Sugerido2.Visible = true;
            this.colVenda3Sugerido2.VisibleIndex = 29;
            this.colVenda3Sugerido2.Width = 87;
            // 
            // colMargemVenda4Perc
            // 
            this.colMargemVenda4Perc.Caption = "% VENDA 4";
            this.colMargemVenda4Perc.ColumnEdit = this.txtSpinNumerico;
            this.colMargemVenda4Perc.FieldName = "MargemVenda4Perc";
            this.colMargemVenda4Perc.MinWidth = 23;
            this.colMargemVenda4Perc.Name = "colMargemVenda4Perc";
            this.colMargemVenda4Perc.Visible = true;
            this.colMargemVenda4Perc.VisibleIndex = 30;
            this.colMargemVenda4Perc.Width = 87;
            // 
            // colPrecoVenda4
            // 
            this.colPrecoVenda4.Caption = "PR. VENDA 4";
            this.colPrecoVenda4.ColumnEdit = this.txtSpinNumerico;
            this.colPrecoVenda4.FieldName = "PrecoVenda4";
            this.colPrecoVenda4.MinWidth = 23;
            this.colPrecoVenda4.Name = "colPrecoVenda4";
            this.colPrecoVenda4.Visible = true;
            this.colPrecoVenda4.VisibleIndex = 31;
            this.colPrecoVenda4.Width = 87;
            // 
            // colVenda4Sugerido2
            // 
            this.colVenda4Sugerido2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colVenda4Sugerido2.AppearanceCell.BackColor2 = System.Drawing.Color.MediumTurquoise;
            this.colVenda4Sugerido2.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colVenda4Sugerido2.AppearanceCell.Options.UseBackColor = true;
            this.colVenda4Sugerido2.Caption = "PR. 4 SUG.";
            this.colVenda4Sugerido2.ColumnEdit = this.txtSpinNumerico;
            this.colVenda4Sugerido2.FieldName = "Venda4Sugerido2";
            this.colVenda4Sugerido2.MinWidth = 23;
            this.colVenda4Sugerido2.Name = "colVenda4Sugerido2";
            this.colVenda4Sugerido2.OptionsColumn.AllowEdit = false;
            this.colVenda4Sugerido2.Visible = true;
            this.colVenda4Sugerido2.VisibleIndex = 32;
            this.colVenda4Sugerido2.Width = 87;
            // 
            // colMargemPromocaoPerc
            // 
            this.colMargemPromocaoPerc.Caption = "% PROM.";
            this.colMargemPromocaoPerc.ColumnEdit = this.txtSpinNumerico;
            this.colMargemPromocaoPerc.FieldName = "MargemPromocaoPerc";
            this.colMargemPromocaoPerc.MinWidth = 23;
            this.colMargemPromocaoPerc.Name = "colMargemPromocaoPerc";
            this.colMargemPromocaoPerc.OptionsColumn.AllowEdit = false;
            this.colMargemPromocaoPerc.ToolTip = "PERCENTUAL PROMOÇÃO";
            this.colMargemPromocaoPerc.Visible = true;
            this.colMargemPromocaoPerc.VisibleIndex = 33;
            this.colMargemPromocaoPerc.Width = 87;
            // 
            // colPrecoPromocao
            // 
            this.colPrecoPromocao.Caption = "PR. PROM.";
            this.colPrecoPromocao.ColumnEdit = this.txtSpinNumerico;
            this.colPrecoPromocao.FieldName = "PrecoPromocao";
            this.colPrecoPromocao.MinWidth = 23;
            this.colPrecoPromocao.Name = "colPrecoPromocao";
            this.colPrecoPromocao.ToolTip = "PREÇO PROMOÇÃO";
            this.colPrecoPromocao.Visible = true;
            this.colPrecoPromocao.VisibleIndex = 34;
            this.colPrecoPromocao.Width = 87;
            // 
            // colMarkup1
            // 
            this.colMarkup1.Caption = "MARG. RENT.";
            this.colMarkup1.ColumnEdit = this.txtSpinNumerico;
            this.colMarkup1.DisplayFormat.FormatString = "P2";
            this.colMarkup1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarkup1.FieldName = "Markup1";
            this.colMarkup1.MinWidth = 23;
            this.colMarkup1.Name = "colMarkup1";
            this.colMarkup1.OptionsColumn.AllowEdit = false;
            this.colMarkup1.ToolTip = "MARGEM RETABILIDADE";
            this.colMarkup1.Visible = true;
            this.colMarkup1.VisibleIndex = 35;
            this.colMarkup1.Width = 87;
            // 
            // colMarkup2
            // 
            this.colMarkup2.Caption = "MARKUP RENT.";
            this.colMarkup2.ColumnEdit = this.txtSpinNumerico;
            this.colMarkup2.DisplayFormat.FormatString = "P2";
            this.colMarkup2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarkup2.FieldName = "Markup2";
            this.colMarkup2.MinWidth = 23;
            this.colMarkup2.Name = "colMarkup2";
            this.colMarkup2.OptionsColumn.AllowEdit = false;
            this.colMarkup2.Visible = true;
            this.colMarkup2.VisibleIndex = 36;
            this.colMarkup2.Width = 87;
            // 
            // colPrecoDelimitador
            // 
            this.colPrecoDelimitador.Caption = "PR. DELIMITADOR";
            this.colPrecoDelimitador.ColumnEdit = this.txtSpinNumerico;
            this.colPrecoDelimitador.FieldName = "PrecoDelimitador";
            this.colPrecoDelimitador.MinWidth = 23;
            this.colPrecoDelimitador.Name = "colPrecoDelimitador";
            this.colPrecoDelimitador.UnboundExpression = "PRECO DELIMITADOR";
            this.colPrecoDelimitador.Visible = true;
            this.colPrecoDelimitador.VisibleIndex = 37;
            this.colPrecoDelimitador.Width = 87;
            // 
            // colPercPrecoDelimitador
            // 
            this.colPercPrecoDelimitador.Caption = "%PR. DELIMITADOR";
            this.colPercPrecoDelimitador.ColumnEdit = this.txtSpinNumerico;
            this.colPercPrecoDelimitador.FieldName = "PercPrecoDelimitador";
            this.colPercPrecoDelimitador.MinWidth = 23;
            this.colPercPrecoDelimitador.Name = "colPercPrecoDelimitador";
            this.colPercPrecoDelimitador.Visible = true;
            this.colPercPrecoDelimitador.VisibleIndex = 38;
            this.colPercPrecoDelimitador.Width = 87;
            // 
            // colPontoEquilibrio
            // 
            this.colPontoEquilibrio.Caption = "PONTO EQUI.";
            this.colPontoEquilibrio.ColumnEdit = this.txtSpinNumerico;
            this.colPontoEquilibrio.FieldName = "PontoEquilibrio";
            this.colPontoEquilibrio.MinWidth = 23;
            this.colPontoEquilibrio.Name = "colPontoEquilibrio";
            this.colPontoEquilibrio.OptionsColumn.AllowEdit = false;
            this.colPontoEquilibrio.Visible = true;
            this.colPontoEquilibrio.VisibleIndex = 39;
            this.colPontoEquilibrio.Width = 87;
            // 
            // colPontoEquilibrioDifValor
            // 
            this.colPontoEquilibrioDifValor.Caption = "PONTO EQUI. DIF. $";
            this.colPontoEquilibrioDifValor.ColumnEdit = this.txtSpinNumerico;
            this.colPontoEquilibrioDifValor.DisplayFormat.FormatString = "N2";
            this.colPontoEquilibrioDifValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPontoEquilibrioDifValor.FieldName = "PontoEquilibrioDifValor";
            this.colPontoEquilibrioDifValor.MinWidth = 23;
            this.colPontoEquilibrioDifValor.Name = "colPontoEquilibrioDifValor";
            this.colPontoEquilibrioDifValor.OptionsColumn.AllowEdit = false;
            this.colPontoEquilibrioDifValor.Visible = true;
            this.colPontoEquilibrioDifValor.VisibleIndex = 40;
            this.colPontoEquilibrioDifValor.Width = 87;
            // 
            // colPontoEquilibrioDifPerc
            // 
            this.colPontoEquilibrioDifPerc.Caption = "PONTO EQUI. DIF%";
            this.colPontoEquilibrioDifPerc.ColumnEdit = this.txtSpinNumerico;
            this.colPontoEquilibrioDifPerc.DisplayFormat.FormatString = "P2";
            this.colPontoEquilibrioDifPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPontoEquilibrioDifPerc.FieldName = "PontoEquilibrioDifPerc";
            this.colPontoEquilibrioDifPerc.MinWidth = 23;
            this.colPontoEquilibrioDifPerc.Name = "colPontoEquilibrioDifPerc";
            this.colPontoEquilibrioDifPerc.OptionsColumn.AllowEdit = false;
            this.colPontoEquilibrioDifPerc.Visible = true;
            this.colPontoEquilibrioDifPerc.VisibleIndex = 41;
            this.colPontoEquilibrioDifPerc.Width = 87;
            // 
            // colQuantMov
            // 
            this.colQuantMov.Caption = "QuantMov";
            this.colQuantMov.FieldName = "QuantMov";
            this.colQuantMov.MinWidth = 23;
            this.colQuantMov.Name = "colQuantMov";
            this.colQuantMov.OptionsColumn.AllowEdit = false;
            this.colQuantMov.Visible = true;
            this.colQuantMov.VisibleIndex = 42;
            this.colQuantMov.Width = 87;
            // 
            // colPerCom
            // 
            this.colPerCom.Caption = "PER. COM.";
            this.colPerCom.ColumnEdit = this.txtSpinNumerico;
            this.colPerCom.FieldName = "PerCom";
            this.colPerCom.MinWidth = 23;
            this.colPerCom.Name = "colPerCom";
            this.colPerCom.Visible = true;
            this.colPerCom.VisibleIndex = 43;
            this.colPerCom.Width = 87;
            // 
            // colDescPedido
            // 
            this.colDescPedido.Caption = "DESC. PEDIDO";
            this.colDescPedido.ColumnEdit = this.txtSpinNumerico;
            this.colDescPedido.FieldName = "DescPedido";
            this.colDescPedido.MinWidth = 23;
            this.colDescPedido.Name = "colDescPedido";
            this.colDescPedido.OptionsColumn.AllowEdit = false;
            this.colDescPedido.ToolTip = "DESCONTO DO PEDIDO";
            this.colDescPedido.Visible = true;
            this.colDescPedido.VisibleIndex = 44;
            this.colDescPedido.Width = 87;
            // 
            // colPercDesconto
            // 
            this.colPercDesconto.Caption = "DESC NF.";
            this.colPercDesconto.ColumnEdit = this.txtSpinNumerico;
            this.colPercDesconto.FieldName = "PercDesconto";
            this.colPercDesconto.MinWidth = 23;
            this.colPercDesconto.Name = "colPercDesconto";
            this.colPercDesconto.OptionsColumn.AllowEdit = false;
            this.colPercDesconto.ToolTip = "DESCONTO DA NOTA";
            this.colPercDesconto.Visible = true;
            this.colPercDesconto.VisibleIndex = 45;
            this.colPercDesconto.Width = 87;
            // 
            // colQuantidade
            // 
            this.colQuantidade.Caption = "QTDE. NF";
            this.colQuantidade.FieldName = "Quantidade";
            this.colQuantidade.MinWidth = 23;
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.OptionsColumn.AllowEdit = false;
            this.colQuantidade.Visible = true;
            this.colQuantidade.VisibleIndex = 46;
            this.colQuantidade.Width = 87;
            // 
            // colQtdPedido
            // 
            this.colQtdPedido.Caption = "QTDE. PEDIDO";
            this.colQtdPedido.FieldName = "QtdPedido";
            this.colQtdPedido.MinWidth = 23;
            this.colQtdPedido.Name = "colQtdPedido";
            this.colQtdPedido.OptionsColumn.AllowEdit = false;
            this.colQtdPedido.Visible = true;
            this.colQtdPedido.VisibleIndex = 47;
            this.colQtdPedido.Width = 87;
            // 
            // colTipoDiv
            // 
            this.colTipoDiv.Caption = "TipoDiv";
            this.colTipoDiv.FieldName = "TipoDiv";
            this.colTipoDiv.MinWidth = 23;
            this.colTipoDiv.Name = "colTipoDiv";
            this.colTipoDiv.OptionsColumn.AllowEdit = false;
            this.colTipoDiv.Width = 87;
            // 
            // colIdSefaz
            // 
            this.colIdSefaz.Caption = "NUM° NF + CHAVE NF";
            this.colIdSefaz.FieldName = "ID_SEFAZ";
            this.colIdSefaz.MinWidth = 23;
            this.colIdSefaz.Name = "colIdSefaz";
            this.colIdSefaz.OptionsColumn.ReadOnly = true;
            this.colIdSefaz.Visible = true;
            this.colIdSefaz.VisibleIndex = 48;
            this.colIdSefaz.Width = 87;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // toolTipController
            // 
            this.toolTipController.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
            this.toolTipController.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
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
            this.btnGerarDevolucao,
            this.btnGrupoDePreco,
            this.btnAlterarPreco,
            this.barEditItemCbbFiltroAlteracaoPreco,
            this.btnCriarFormula,
            this.btnSalvarLayout,
            this.barEditItemLayout,
            this.btnCriarFiltro});
            this.barManager1.MaxItemId = 30;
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
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlterarPreco),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemCbbFiltroAlteracaoPreco, "", false, true, true, 168),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barItemMargemAlteracao, "", false, true, true, 92),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCriarFormula),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCriarFiltro, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFiltrarItensGrid),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barItemFiltroItens, "", false, true, true, 188),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelecinarRows),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBloquearProduto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDesbloquearProduto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGravarAlteracoes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGerarDevolucao),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGrupoDePreco),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSalvarLayout),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemLayout, "", false, true, true, 157)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // btnAlterarPreco
            // 
            this.btnAlterarPreco.Caption = "ALTERAR\r\nPREÇOS";
            this.btnAlterarPreco.Id = 22;
            this.btnAlterarPreco.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.Edit48x48;
            this.btnAlterarPreco.Name = "btnAlterarPreco";
            this.btnAlterarPreco.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlterarPreco_ItemClick);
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
            // btnCriarFormula
            // 
            this.btnCriarFormula.Caption = "CRIAR \r\nFORMULA";
            this.btnCriarFormula.Id = 24;
            this.btnCriarFormula.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.configuracao;
            this.btnCriarFormula.Name = "btnCriarFormula";
            this.btnCriarFormula.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCriarFormula_ItemClick);
            // 
            // btnCriarFiltro
            // 
            this.btnCriarFiltro.Caption = "CRIAR\r\nFILTRO";
            this.btnCriarFiltro.Id = 29;
            this.btnCriarFiltro.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.filter;
            this.btnCriarFiltro.Name = "btnCriarFiltro";
            this.btnCriarFiltro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCriarFiltro_ItemClick);
            // 
            // btnFiltrarItensGrid
            // 
            this.btnFiltrarItensGrid.Caption = "FILTRAR\r\nITENS";
            this.btnFiltrarItensGrid.Id = 1;
            this.btnFiltrarItensGrid.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.filtro_48;
            this.btnFiltrarItensGrid.Name = "btnFiltrarItensGrid";
            this.btnFiltrarItensGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFiltrarItensGrid_ItemClick);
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
            // btnSelecinarRows
            // 
            this.btnSelecinarRows.Caption = "FILTRAR\r\nALTERADOS";
            this.btnSelecinarRows.Id = 9;
            this.btnSelecinarRows.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.filtro_48;
            this.btnSelecinarRows.Name = "btnSelecinarRows";
            this.btnSelecinarRows.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelecinarRows_ItemClick);
            // 
            // btnBloquearProduto
            // 
            this.btnBloquearProduto.Caption = "BLOQ. COMPRA";
            this.btnBloquearProduto.Id = 3;
            this.btnBloquearProduto.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.bloqueio_48;
            this.btnBloquearProduto.Name = "btnBloquearProduto";
            toolTipTitleItem1.Text = "BLOQUEIA COMPRA";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "CASO O PRODUTO ESTEJA DESBLOQUEADO  PARA COMPRA ESTE COMANDO BLOQUEIA O MESMO.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnBloquearProduto.SuperTip = superToolTip1;
            this.btnBloquearProduto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBloquearProduto_ItemClick);
            // 
            // btnDesbloquearProduto
            // 
            this.btnDesbloquearProduto.Caption = "DES. COMPRA";
            this.btnDesbloquearProduto.Id = 5;
            this.btnDesbloquearProduto.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.desbloqueio_48;
            this.btnDesbloquearProduto.Name = "btnDesbloquearProduto";
            toolTipTitleItem2.Text = "DESBLOQUEIA COMPRA";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "CASO O PRODUTO ESTEJA BLOQUEADO  PARA COMPRA ESTE COMANDO DESBLOQUEIA O MESMO.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnDesbloquearProduto.SuperTip = superToolTip2;
            this.btnDesbloquearProduto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDesbloquearProduto_ItemClick);
            // 
            // btnGravarAlteracoes
            // 
            this.btnGravarAlteracoes.Caption = "GRAVAR";
            this.btnGravarAlteracoes.Id = 10;
            this.btnGravarAlteracoes.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.save_48;
            this.btnGravarAlteracoes.Name = "btnGravarAlteracoes";
            this.btnGravarAlteracoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGravarAlteracoes_ItemClick);
            // 
            // btnGerarDevolucao
            // 
            this.btnGerarDevolucao.Caption = "GERAR \r\nDEVOLUÇÃO";
            this.btnGerarDevolucao.Id = 20;
            this.btnGerarDevolucao.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.NFE;
            this.btnGerarDevolucao.Name = "btnGerarDevolucao";
            this.btnGerarDevolucao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGerarDevolucao_ItemClick);
            // 
            // btnGrupoDePreco
            // 
            this.btnGrupoDePreco.Caption = "GRUPO PREÇO";
            this.btnGrupoDePreco.Id = 21;
            this.btnGrupoDePreco.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.Fatura;
            this.btnGrupoDePreco.Name = "btnGrupoDePreco";
            this.btnGrupoDePreco.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGrupoDePreco_ItemClick);
            // 
            // btnSalvarLayout
            // 
            this.btnSalvarLayout.ActAsDropDown = true;
            this.btnSalvarLayout.Caption = "SALVAR LAYOUT";
            this.btnSalvarLayout.Id = 26;
            this.btnSalvarLayout.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.descrisao;
            this.btnSalvarLayout.Name = "btnSalvarLayout";
            this.btnSalvarLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalvarLayout_ItemClick);
            // 
            // barEditItemLayout
            // 
            this.barEditItemLayout.Caption = "barEditItem1";
            this.barEditItemLayout.Edit = this.cbbLayout;
            this.barEditItemLayout.Id = 28;
            this.barEditItemLayout.Name = "barEditItemLayout";
            toolTipTitleItem3.Text = "LAYOUT:";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "SELECIONE UM LAYOUT SALVO.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.barEditItemLayout.SuperTip = superToolTip3;
            this.barEditItemLayout.EditValueChanged += new System.EventHandler(this.barEditItemLayout_EditValueChanged);
            // 
            // cbbLayout
            // 
            this.cbbLayout.AutoHeight = false;
            editorButtonImageOptions2.Image = global::Soldaren.Properties.Resources.delete16x16;
            this.cbbLayout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "DELETE", -1, true, true, false, editorButtonImageOptions2, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cbbLayout.Name = "cbbLayout";
            this.cbbLayout.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbbLayout_ButtonClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1793, 112);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 679);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1793, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 112);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 567);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1793, 112);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 567);
            // 
            // btnCarregarProdutos
            // 
            this.btnCarregarProdutos.Caption = "PESQUISAR";
            this.btnCarregarProdutos.Id = 0;
            this.btnCarregarProdutos.ImageOptions.LargeImage = global::Soldaren.Properties.Resources.search_48;
            this.btnCarregarProdutos.Name = "btnCarregarProdutos";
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
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // frmProdAltEntMarg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1793, 679);
            this.Controls.Add(this.pnLegenda);
            this.Controls.Add(this.dgc);
            this.Controls.Add(this.panelDadosNF);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "frmProdAltEntMarg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alteração de Preços";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmProdAltPrecosNf_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSpinNumerico)).EndInit();
            this.panelDadosNF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMaisZonas.Properties)).EndInit();
            this.pnData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornNome.Properties)).EndInit();
            this.pnLegenda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbbFiltroAlteracaoPreco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargemAlteracao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbFiltrarItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
