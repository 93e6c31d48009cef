namespace SelroVia._FormsProdutos._Cadastro
{
    partial class frmProduto
    {
        private void InitializeComponentPart3()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            Janus.Windows.GridEX.GridEXLayout Janus_Windows_GridEX_GridEXLayout_Grid1 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference Janus_Windows_GridEX_GridEXLayout_Grid1_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference Janus_Windows_GridEX_GridEXLayout_Grid1_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProduto));
            this.cmbGrupoPreco.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodGrupoPreco", "Código"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Nome", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbGrupoPreco.Properties.DisplayMember = "Descricao";
            this.cmbGrupoPreco.Properties.NullText = "";
            this.cmbGrupoPreco.Properties.ShowFooter = false;
            this.cmbGrupoPreco.Properties.ShowHeader = false;
            this.cmbGrupoPreco.Properties.ShowPopupShadow = false;
            this.cmbGrupoPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbGrupoPreco.Properties.ValueMember = "CodGrupoPreco";
            this.cmbGrupoPreco.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbGrupoPreco.Size = new System.Drawing.Size(446, 20);
            this.cmbGrupoPreco.StyleController = this.layoutControl1;
            this.cmbGrupoPreco.TabIndex = 369;
            // 
            // txtEmbVendaQtd
            // 
            this.txtEmbVendaQtd.EditValue = "1";
            this.txtEmbVendaQtd.EnterMoveNextControl = true;
            this.txtEmbVendaQtd.Location = new System.Drawing.Point(1092, 188);
            this.txtEmbVendaQtd.Name = "txtEmbVendaQtd";
            this.txtEmbVendaQtd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmbVendaQtd.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEmbVendaQtd.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmbVendaQtd.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmbVendaQtd.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmbVendaQtd.Properties.Mask.EditMask = "f0";
            this.txtEmbVendaQtd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtEmbVendaQtd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmbVendaQtd.Size = new System.Drawing.Size(266, 20);
            this.txtEmbVendaQtd.StyleController = this.layoutControl1;
            this.txtEmbVendaQtd.TabIndex = 17;
            // 
            // txtTexto
            // 
            this.txtTexto.EnterMoveNextControl = true;
            this.txtTexto.Location = new System.Drawing.Point(12, 268);
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTexto.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTexto.Properties.Appearance.Options.UseBackColor = true;
            this.txtTexto.Properties.Appearance.Options.UseForeColor = true;
            this.txtTexto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTexto.Properties.MaxLength = 100;
            this.txtTexto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTexto.Size = new System.Drawing.Size(1346, 20);
            this.txtTexto.StyleController = this.layoutControl1;
            this.txtTexto.TabIndex = 19;
            this.txtTexto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // cmbCodNCM
            // 
            this.cmbCodNCM.EnterMoveNextControl = true;
            this.cmbCodNCM.Location = new System.Drawing.Point(968, 308);
            this.cmbCodNCM.Name = "cmbCodNCM";
            this.cmbCodNCM.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbCodNCM.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbCodNCM.Properties.Appearance.Options.UseBackColor = true;
            this.cmbCodNCM.Properties.Appearance.Options.UseForeColor = true;
            this.cmbCodNCM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCodNCM.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodNCM", "NCM", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "DESCRIÇÃO", 250, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbCodNCM.Properties.DataSource = this.prodNCMBindingSource;
            this.cmbCodNCM.Properties.DisplayMember = "CodNCM";
            this.cmbCodNCM.Properties.NullText = "";
            this.cmbCodNCM.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbCodNCM.Properties.ShowFooter = false;
            this.cmbCodNCM.Properties.ShowHeader = false;
            this.cmbCodNCM.Properties.ShowPopupShadow = false;
            this.cmbCodNCM.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbCodNCM.Properties.ValueMember = "CodNCM";
            this.cmbCodNCM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbCodNCM.Size = new System.Drawing.Size(192, 20);
            this.cmbCodNCM.StyleController = this.layoutControl1;
            this.cmbCodNCM.TabIndex = 4;
            this.cmbCodNCM.Tag = "NO";
            // 
            // prodNCMBindingSource
            // 
            this.prodNCMBindingSource.DataSource = typeof(EvveTia.Classes.Produtos.ProdNCM);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem4,
            this.layoutControlItem9,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem15,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem3,
            this.layoutControlItem23,
            this.layoutControlItem68,
            this.layoutControlItem69,
            this.layoutControlItem70});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1370, 646);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtCodProduto;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(337, 40);
            this.layoutControlItem1.Text = "CÓDIGO";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtCodBarra;
            this.layoutControlItem2.Location = new System.Drawing.Point(337, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(338, 40);
            this.layoutControlItem2.Text = "CÓD. BARRAS";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtDescricaoProduto;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1350, 40);
            this.layoutControlItem5.Text = "DESCRIÇÃO";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cmbGrupoProd;
            this.layoutControlItem8.Location = new System.Drawing.Point(811, 80);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(269, 40);
            this.layoutControlItem8.Text = "GRUPO";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmbTipoProduto;
            this.layoutControlItem4.Location = new System.Drawing.Point(540, 80);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(271, 40);
            this.layoutControlItem4.Text = "TIPO";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cmbProdPbm;
            this.layoutControlItem9.Location = new System.Drawing.Point(1012, 120);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(338, 40);
            this.layoutControlItem9.Text = "MEDICAMENTO PBM";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtNumRegMS;
            this.layoutControlItem13.Location = new System.Drawing.Point(675, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(337, 40);
            this.layoutControlItem13.Text = "REGISTRO MIN. SAÚDE";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.checkFracionado;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(271, 40);
            this.layoutControlItem14.Text = "PRODUTO FRACIONADO ?";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtEmbCompraQtd;
            this.layoutControlItem16.Location = new System.Drawing.Point(540, 160);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(271, 40);
            this.layoutControlItem16.Text = "QTDE. EMB. COMPRA";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.cmbEmbCompTipo;
            this.layoutControlItem15.Location = new System.Drawing.Point(271, 160);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(269, 40);
            this.layoutControlItem15.Text = "EMB. COMPRA";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.cmbEmbVendaTipo;
            this.layoutControlItem17.Location = new System.Drawing.Point(811, 160);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(269, 40);
            this.layoutControlItem17.Text = "EMB. VENDA";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtEmbVendaQtd;
            this.layoutControlItem18.Location = new System.Drawing.Point(1080, 160);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(270, 40);
            this.layoutControlItem18.Text = "QTDE. EMB. VENDA";
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtTexto;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(1350, 40);
            this.layoutControlItem19.Text = "TEXTO DE OBSERVAÇÃO";
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cmbLinhaProd;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(271, 40);
            this.layoutControlItem7.Text = "LINHA";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cmbPrecificacao;
            this.layoutControlItem6.Location = new System.Drawing.Point(271, 80);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(269, 40);
            this.layoutControlItem6.Text = "PRECIFICAÇÃO";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cmbPrincipioAtivo;
            this.layoutControlItem12.Location = new System.Drawing.Point(337, 120);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(338, 40);
            this.layoutControlItem12.Text = "PRINCIPIO ATIVO";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cmbFabricante;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(337, 40);
            this.layoutControlItem11.Text = "FABRICANTE";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cmbMedControlado;
            this.layoutControlItem10.Location = new System.Drawing.Point(675, 120);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(337, 40);
            this.layoutControlItem10.Text = "MED. CONTROLE";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.cmbGrupoPreco;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(450, 40);
            this.layoutControlItem20.Text = "GRUPO DE PREÇO";
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.cmbListaPosNeg;
            this.layoutControlItem21.Location = new System.Drawing.Point(450, 200);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(449, 40);
            this.layoutControlItem21.Text = "LISTA";
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtDataCadastro;
            this.layoutControlItem22.Location = new System.Drawing.Point(899, 200);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(451, 40);
            this.layoutControlItem22.Text = "DATA CADASTRO";
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.checkConsideraIpi;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 280);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(225, 40);
            this.layoutControlItem24.Text = "CONSIDERAR IPI ?";
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.cmbCodNCM;
            this.layoutControlItem25.Location = new System.Drawing.Point(956, 280);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(196, 40);
            this.layoutControlItem25.Text = "CÓDIGO NCM";
            this.layoutControlItem25.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.cmbCodCEST;
            this.layoutControlItem26.Location = new System.Drawing.Point(1152, 280);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(198, 40);
            this.layoutControlItem26.Text = "CÓDIGO CEST";
            this.layoutControlItem26.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.checkConsideraFrete;
            this.layoutControlItem27.Location = new System.Drawing.Point(225, 280);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(225, 40);
            this.layoutControlItem27.Text = "CONSIDERAR FRETE ?";
            this.layoutControlItem27.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.gridCodBarra;
            this.layoutControlItem28.ImageOptions.SvgImage = global::SelroVia.Properties.Resources.barcode;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 320);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(1350, 306);
            this.layoutControlItem28.Text = "CÓD. BARRAS EXTRAS";
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(147, 32);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cmbPisCofins;
            this.layoutControlItem3.Location = new System.Drawing.Point(760, 280);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(196, 40);
            this.layoutControlItem3.Text = "PIS-COFINS";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.cmbStatusProd;
            this.layoutControlItem23.Location = new System.Drawing.Point(1012, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(338, 40);
            this.layoutControlItem23.Text = "STATUS";
            this.layoutControlItem23.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.checkGeraEtiqueta;
            this.layoutControlItem68.Location = new System.Drawing.Point(450, 280);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(155, 40);
            this.layoutControlItem68.Text = "GERA ETIQUETA?";
            this.layoutControlItem68.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem68.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.cbbMolecula;
            this.layoutControlItem69.Location = new System.Drawing.Point(1080, 80);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(270, 40);
            this.layoutControlItem69.Text = "Molecula";
            this.layoutControlItem69.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem69.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.chkPagaComissao;
            this.layoutControlItem70.Location = new System.Drawing.Point(605, 280);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(155, 40);
            this.layoutControlItem70.Text = "PAGA COMISSÃO";
            this.layoutControlItem70.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem70.TextSize = new System.Drawing.Size(147, 13);
            // 
            // requiredFieldValidator2
            // 
            this.requiredFieldValidator2.ErrorMessage = "Your error message here.";
            this.requiredFieldValidator2.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // requiredFieldValidator3
            // 
            this.requiredFieldValidator3.ErrorMessage = "Your error message here.";
            this.requiredFieldValidator3.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // requiredFieldValidator1
            // 
            this.requiredFieldValidator1.ErrorMessage = "Your error message here.";
            this.requiredFieldValidator1.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // requiredFieldValidator4
            // 
            this.requiredFieldValidator4.ErrorMessage = "Your error message here.";
            this.requiredFieldValidator4.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // dgcAlteracaoProduto
            // 
            this.dgcAlteracaoProduto.DataSource = this.alteracoesProdBindingSource;
            this.dgcAlteracaoProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcAlteracaoProduto.Location = new System.Drawing.Point(0, 65);
            this.dgcAlteracaoProduto.MainView = this.dgvAlteracaoProduto;
            this.dgcAlteracaoProduto.Name = "dgcAlteracaoProduto";
            this.dgcAlteracaoProduto.Size = new System.Drawing.Size(1364, 553);
            this.dgcAlteracaoProduto.TabIndex = 319;
            this.dgcAlteracaoProduto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvAlteracaoProduto});
            // 
            // alteracoesProdBindingSource
            // 
            this.alteracoesProdBindingSource.DataSource = typeof(EvveTia.Classes.Produtos.AlteracoesProd);
            // 
            // dgvAlteracaoProduto
            // 
            this.dgvAlteracaoProduto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumLanc,
            this.colCodEmpresa,
            this.colNumNF,
            this.colDataAlt,
            this.colHoraAlt,
            this.colUsuarioAlt,
            this.colDescCampo,
            this.colValorAntigo,
            this.colValorNovo});
            gridFormatRule1.Column = this.colValorNovo;
            gridFormatRule1.ColumnApplyTo = this.colValorNovo;
            gridFormatRule1.Name = "FormatoMenos";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.White;
            formatConditionRuleValue1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
            formatConditionRuleValue1.Expression = "[ValorNovo] > [ValorAntigo]";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.Column = this.colValorNovo;
            gridFormatRule2.ColumnApplyTo = this.colValorNovo;
            gridFormatRule2.Name = "FormatMais";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.White;
            formatConditionRuleValue2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
            formatConditionRuleValue2.Expression = "[ValorNovo] < [ValorAntigo]";
            gridFormatRule2.Rule = formatConditionRuleValue2;
            this.dgvAlteracaoProduto.FormatRules.Add(gridFormatRule1);
            this.dgvAlteracaoProduto.FormatRules.Add(gridFormatRule2);
            this.dgvAlteracaoProduto.GridControl = this.dgcAlteracaoProduto;
            this.dgvAlteracaoProduto.Name = "dgvAlteracaoProduto";
            this.dgvAlteracaoProduto.OptionsBehavior.Editable = false;
            this.dgvAlteracaoProduto.OptionsView.ShowGroupPanel = false;
            // 
            // colNumLanc
            // 
            this.colNumLanc.Caption = "N° LANÇ.";
            this.colNumLanc.FieldName = "NumLanc";
            this.colNumLanc.Name = "colNumLanc";
            this.colNumLanc.ToolTip = "NUMERO DE LANÇAMENTO";
            this.colNumLanc.Visible = true;
            this.colNumLanc.VisibleIndex = 0;
            // 
            // colCodEmpresa
            // 
            this.colCodEmpresa.Caption = "LOJA";
            this.colCodEmpresa.FieldName = "CodEmpresa";
            this.colCodEmpresa.Name = "colCodEmpresa";
            this.colCodEmpresa.Visible = true;
            this.colCodEmpresa.VisibleIndex = 1;
            // 
            // colNumNF
            // 
            this.colNumNF.Caption = "N° NFe";
            this.colNumNF.FieldName = "NumNF";
            this.colNumNF.Name = "colNumNF";
            this.colNumNF.Visible = true;
            this.colNumNF.VisibleIndex = 8;
            // 
            // colDataAlt
            // 
            this.colDataAlt.Caption = "D. ALTERAÇÃO";
            this.colDataAlt.FieldName = "DataAlt";
            this.colDataAlt.Name = "colDataAlt";
            this.colDataAlt.ToolTip = "DATA DE ALTERAÇÃO";
            this.colDataAlt.Visible = true;
            this.colDataAlt.VisibleIndex = 2;
            // 
            // colHoraAlt
            // 
            this.colHoraAlt.Caption = "H. ALTERAÇÃO";
            this.colHoraAlt.FieldName = "HoraAlt";
            this.colHoraAlt.Name = "colHoraAlt";
            this.colHoraAlt.ToolTip = "HORA DE ALTERAÇÃO";
            this.colHoraAlt.Visible = true;
            this.colHoraAlt.VisibleIndex = 3;
            // 
            // colUsuarioAlt
            // 
            this.colUsuarioAlt.Caption = "USUÁRIO";
            this.colUsuarioAlt.FieldName = "UsuarioAlt";
            this.colUsuarioAlt.Name = "colUsuarioAlt";
            this.colUsuarioAlt.Visible = true;
            this.colUsuarioAlt.VisibleIndex = 7;
            // 
            // colDescCampo
            // 
            this.colDescCampo.Caption = "CAMPO";
            this.colDescCampo.FieldName = "DescCampo";
            this.colDescCampo.Name = "colDescCampo";
            this.colDescCampo.Visible = true;
            this.colDescCampo.VisibleIndex = 4;
            // 
            // colValorAntigo
            // 
            this.colValorAntigo.Caption = "V. ANTIGO";
            this.colValorAntigo.FieldName = "ValorAntigo";
            this.colValorAntigo.Name = "colValorAntigo";
            this.colValorAntigo.ToolTip = "VALOR ANTIGO";
            this.colValorAntigo.Visible = true;
            this.colValorAntigo.VisibleIndex = 5;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.btnConsultarAlt);
            this.panelEx5.Controls.Add(this.label78);
            this.panelEx5.Controls.Add(this.dtDataFim);
            this.panelEx5.Controls.Add(this.dtDataIni);
            this.panelEx5.Controls.Add(this.label79);
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(1364, 65);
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
            // btnConsultarAlt
            // 
            this.btnConsultarAlt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConsultarAlt.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnConsultarAlt.Image = global::SelroVia.Properties.Resources.search_48;
            this.btnConsultarAlt.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.btnConsultarAlt.Location = new System.Drawing.Point(387, 10);
            this.btnConsultarAlt.Name = "btnConsultarAlt";
            this.btnConsultarAlt.Size = new System.Drawing.Size(92, 47);
            this.btnConsultarAlt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConsultarAlt.TabIndex = 10017;
            this.btnConsultarAlt.Text = "Consultar";
            this.btnConsultarAlt.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Bottom;
            this.btnConsultarAlt.Tooltip = "Consultar";
            this.btnConsultarAlt.Click += new System.EventHandler(this.btnConsultarAlt_Click);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(195, 24);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(27, 16);
            this.label78.TabIndex = 3;
            this.label78.Text = "ate";
            // 
            // dtDataFim
            // 
            this.dtDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataFim.Location = new System.Drawing.Point(229, 20);
            this.dtDataFim.Name = "dtDataFim";
            this.dtDataFim.Size = new System.Drawing.Size(105, 21);
            this.dtDataFim.TabIndex = 2;
            // 
            // dtDataIni
            // 
            this.dtDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataIni.Location = new System.Drawing.Point(84, 20);
            this.dtDataIni.Name = "dtDataIni";
            this.dtDataIni.Size = new System.Drawing.Size(105, 21);
            this.dtDataIni.TabIndex = 1;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(15, 24);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(63, 16);
            this.label79.TabIndex = 0;
            this.label79.Text = "Periodo";
            // 
            // dgHistMov
            // 
            this.dgHistMov.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgHistMov.AlternatingColors = true;
            this.dgHistMov.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgHistMov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgHistMov.DynamicFiltering = true;
            this.dgHistMov.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextColumn;
            this.dgHistMov.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgHistMov.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgHistMov.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgHistMov.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgHistMov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgHistMov.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            this.dgHistMov.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dgHistMov.GroupByBoxVisible = false;
            this.dgHistMov.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.DoublePlus;
            this.dgHistMov.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook;
            this.dgHistMov.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            Janus_Windows_GridEX_GridEXLayout_Grid1.Description = "tes";
            Janus_Windows_GridEX_GridEXLayout_Grid1.IsCurrentLayout = true;
            Janus_Windows_GridEX_GridEXLayout_Grid1.Key = "Grid1";
            Janus_Windows_GridEX_GridEXLayout_Grid1_Reference_0.Instance = ((object)(resources.GetObject("dgHistMov_Layout_0_Reference_0.Instance")));
            Janus_Windows_GridEX_GridEXLayout_Grid1_Reference_1.Instance = ((object)(resources.GetObject("dgHistMov_Layout_0_Reference_1.Instance")));
            Janus_Windows_GridEX_GridEXLayout_Grid1.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            Janus_Windows_GridEX_GridEXLayout_Grid1_Reference_0,
            Janus_Windows_GridEX_GridEXLayout_Grid1_Reference_1});
            Janus_Windows_GridEX_GridEXLayout_Grid1.LayoutString = resources.GetString("dgHistMov_Layout_0.LayoutString");
            this.dgHistMov.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            Janus_Windows_GridEX_GridEXLayout_Grid1});
            this.dgHistMov.Location = new System.Drawing.Point(0, 52);
            this.dgHistMov.Name = "dgHistMov";
            this.dgHistMov.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgHistMov.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgHistMov.SelectedFormatStyle.BackgroundImage")));
            this.dgHistMov.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Tile;
            this.dgHistMov.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgHistMov.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgHistMov.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgHistMov.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Tile;
            this.dgHistMov.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgHistMov.Size = new System.Drawing.Size(1364, 566);
            this.dgHistMov.TabIndex = 318;
            this.dgHistMov.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgHistMov.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgHistMov.UseGroupRowSelector = true;
            this.dgHistMov.VisualStyle = Janus.Windows.GridEX.VisualStyle.Personalized;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.lblEstoque);
            this.panelEx4.Controls.Add(this.lblAtualizando);
            this.panelEx4.Controls.Add(this.circularProgressAtualizando);
            this.panelEx4.Controls.Add(this.btnConsultarMov);
            this.panelEx4.Controls.Add(this.label84);
            this.panelEx4.Controls.Add(this.dtPerCConvFim);
            this.panelEx4.Controls.Add(this.dtPerCConvIni);
            this.panelEx4.Controls.Add(this.label85);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1364, 52);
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
            // lblEstoque
            // 
            this.lblEstoque.AutoSize = true;
            this.lblEstoque.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstoque.ForeColor = System.Drawing.Color.Red;
            this.lblEstoque.Location = new System.Drawing.Point(510, 22);
            this.lblEstoque.Name = "lblEstoque";
            this.lblEstoque.Size = new System.Drawing.Size(0, 20);
            this.lblEstoque.TabIndex = 10025;
            // 
            // lblAtualizando
            // 
            this.lblAtualizando.BackColor = System.Drawing.Color.Transparent;
            this.lblAtualizando.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAtualizando.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizando.Location = new System.Drawing.Point(844, 19);
            this.lblAtualizando.Name = "lblAtualizando";
            this.lblAtualizando.Size = new System.Drawing.Size(108, 32);
            this.lblAtualizando.TabIndex = 10024;
            this.lblAtualizando.Text = "Atualizando...";
            this.lblAtualizando.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblAtualizando.Visible = false;
            // 
            // circularProgressAtualizando
            // 
            this.circularProgressAtualizando.BackColor = System.Drawing.Color.Transparent;
            this.circularProgressAtualizando.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgressAtualizando.Location = new System.Drawing.Point(957, 10);
            this.circularProgressAtualizando.Name = "circularProgressAtualizando";
            this.circularProgressAtualizando.Size = new System.Drawing.Size(44, 48);
            this.circularProgressAtualizando.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgressAtualizando.TabIndex = 10023;
            this.circularProgressAtualizando.Visible = false;
            // 
            // btnConsultarMov
            // 
            this.btnConsultarMov.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConsultarMov.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnConsultarMov.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.btnConsultarMov.Location = new System.Drawing.Point(378, 10);
            this.btnConsultarMov.Name = "btnConsultarMov";
            this.btnConsultarMov.Size = new System.Drawing.Size(92, 47);
            this.btnConsultarMov.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConsultarMov.TabIndex = 10017;
            this.btnConsultarMov.Text = "Consultar";
            this.btnConsultarMov.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Bottom;
            this.btnConsultarMov.Tooltip = "Consultar";
            this.btnConsultarMov.Click += new System.EventHandler(this.btnConsultarMov_Click);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(195, 27);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(27, 16);
            this.label84.TabIndex = 3;
            this.label84.Text = "ate";
            // 
            // dtPerCConvFim
            // 
            this.dtPerCConvFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPerCConvFim.Location = new System.Drawing.Point(229, 23);
            this.dtPerCConvFim.Name = "dtPerCConvFim";
            this.dtPerCConvFim.Size = new System.Drawing.Size(105, 21);
            this.dtPerCConvFim.TabIndex = 2;
            // 
            // dtPerCConvIni
            // 
            this.dtPerCConvIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPerCConvIni.Location = new System.Drawing.Point(84, 23);
            this.dtPerCConvIni.Name = "dtPerCConvIni";
            this.dtPerCConvIni.Size = new System.Drawing.Size(105, 21);
            this.dtPerCConvIni.TabIndex = 1;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(15, 27);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(63, 16);
            this.label85.TabIndex = 0;
            this.label85.Text = "Periodo";
            // 
            // gridProdCorrelacao
            // 
            this.gridProdCorrelacao.AlternatingColors = true;
            this.gridProdCorrelacao.DynamicFiltering = true;
            this.gridProdCorrelacao.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextColumn;
            this.gridProdCorrelacao.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridProdCorrelacao.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridProdCorrelacao.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridProdCorrelacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridProdCorrelacao.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            this.gridProdCorrelacao.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.gridProdCorrelacao.GroupByBoxVisible = false;
            this.gridProdCorrelacao.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.DoublePlus;
        }
    }
}
