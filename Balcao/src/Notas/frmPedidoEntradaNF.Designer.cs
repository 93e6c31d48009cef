namespace Balcao.Notas
{
    partial class frmPedidoEntradaNF
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
               
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedidoEntradaNF));
            Janus.Windows.GridEX.GridEXLayout gridFatura_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridItensNota_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridPedidos_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            this.barMenu = new DevComponents.DotNetBar.Bar();
            this.lblAtualizando = new DevComponents.DotNetBar.LabelX();
            this.circularProgressAtualizando = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.btnNovoLanc = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultarLanc = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravarLanc = new DevComponents.DotNetBar.ButtonItem();
            this.btnExcluirNota = new DevComponents.DotNetBar.ButtonItem();
            this.btnLiberarFatura = new DevComponents.DotNetBar.ButtonItem();
            this.btnEtiqueta = new DevComponents.DotNetBar.ButtonItem();
            this.btnEtiqEntrada = new DevComponents.DotNetBar.ButtonItem();
            this.btnEtiquetaAlt = new DevComponents.DotNetBar.ButtonItem();
            this.btnEtiqAvulsa = new DevComponents.DotNetBar.ButtonItem();
            this.cmbTpEtq = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.btnImportarXml = new DevComponents.DotNetBar.ButtonItem();
            this.btnImpXmlArq = new DevComponents.DotNetBar.ButtonItem();
            this.btnImpXmlWebservice = new DevComponents.DotNetBar.ButtonItem();
            this.btnAjuda = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gridFatura = new Janus.Windows.GridEX.GridEX();
            this.txtFaturaVencimento = new DevExpress.XtraEditors.DateEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtFaturaValor = new DevExpress.XtraEditors.TextEdit();
            this.txtFaturaCodBarra = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel46 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panelTop = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelFatura = new DevComponents.DotNetBar.ExpandablePanel();
            this.txtFaturaDesconto = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.btnAlterarFatura = new DevComponents.DotNetBar.ButtonX();
            this.btnFaturaExcluirItem = new DevComponents.DotNetBar.ButtonX();
            this.btnFaturaIncluirItem = new DevComponents.DotNetBar.ButtonX();
            this.panelDadosNF = new DevComponents.DotNetBar.ExpandablePanel();
            this.txtValorFrete = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDataHGrav = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.SkinLabel40 = new System.Windows.Forms.Label();
            this.txtDataLanc = new DevExpress.XtraEditors.DateEdit();
            this.txtFornNome = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalNF = new DevExpress.XtraEditors.TextEdit();
            this.txtStatusNF = new DevExpress.XtraEditors.TextEdit();
            this.txtNumLanc = new DevExpress.XtraEditors.TextEdit();
            this.txtDataEmissao = new DevExpress.XtraEditors.DateEdit();
            this.txtEmpresaNome = new DevExpress.XtraEditors.TextEdit();
            this.txtChaveNFe = new DevExpress.XtraEditors.ButtonEdit();
            this.txtNumNF = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel29 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SkinLabel47 = new System.Windows.Forms.Label();
            this.SkinLabel28 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.SkinLabel30 = new System.Windows.Forms.Label();
            this.SkinLabel1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.gridItensNota = new Janus.Windows.GridEX.GridEX();
            this.gridPedidos = new Janus.Windows.GridEX.GridEX();
            this.bindingSourceNfCab = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
            this.barMenu.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaVencimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaCodBarra.Properties)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelFatura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaDesconto.Properties)).BeginInit();
            this.panelDadosNF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataHGrav.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataLanc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataLanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatusNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveNFe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItensNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceNfCab)).BeginInit();
            this.SuspendLayout();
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
            this.btnLiberarFatura,
            this.btnEtiqueta,
            this.btnImportarXml,
            this.btnAjuda});
            this.barMenu.Location = new System.Drawing.Point(0, 0);
            this.barMenu.Name = "barMenu";
            this.barMenu.Size = new System.Drawing.Size(1335, 57);
            this.barMenu.Stretch = true;
            this.barMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.barMenu.TabIndex = 40;
            this.barMenu.TabStop = false;
            this.barMenu.Text = "Navigation";
            // 
            // lblAtualizando
            // 
            this.lblAtualizando.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblAtualizando.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAtualizando.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizando.Location = new System.Drawing.Point(1088, 12);
            this.lblAtualizando.Name = "lblAtualizando";
            this.lblAtualizando.Size = new System.Drawing.Size(192, 32);
            this.lblAtualizando.TabIndex = 3;
            this.lblAtualizando.Text = "Atualizando...";
            this.lblAtualizando.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblAtualizando.Visible = false;
            // 
            // circularProgressAtualizando
            // 
            this.circularProgressAtualizando.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.circularProgressAtualizando.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgressAtualizando.Location = new System.Drawing.Point(1286, 3);
            this.circularProgressAtualizando.Name = "circularProgressAtualizando";
            this.circularProgressAtualizando.Size = new System.Drawing.Size(43, 48);
            this.circularProgressAtualizando.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.circularProgressAtualizando.TabIndex = 2;
            this.circularProgressAtualizando.Visible = false;
            // 
            // btnNovoLanc
            // 
            this.btnNovoLanc.BeginGroup = true;
            this.btnNovoLanc.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovoLanc.GlobalName = "bBack";
            this.btnNovoLanc.Image = global::Balcao.Properties.Resources.add48x48;
            this.btnNovoLanc.Name = "btnNovoLanc";
            this.btnNovoLanc.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F11);
            this.btnNovoLanc.Text = "Novo\r\n";
            this.btnNovoLanc.Click += new System.EventHandler(this.btnNovoLanc_Click);
            // 
            // btnConsultarLanc
            // 
            this.btnConsultarLanc.BeginGroup = true;
            this.btnConsultarLanc.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultarLanc.GlobalName = "bStop";
            this.btnConsultarLanc.Image = global::Balcao.Properties.Resources.Pesquisar;
            this.btnConsultarLanc.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnConsultarLanc.Name = "btnConsultarLanc";
            this.btnConsultarLanc.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.btnConsultarLanc.Text = "Consultar \r\nNota";
            this.btnConsultarLanc.Click += new System.EventHandler(this.btnConsultarLanc_Click);
            // 
            // btnGravarLanc
            // 
            this.btnGravarLanc.BeginGroup = true;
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
            this.btnExcluirNota.BeginGroup = true;
            this.btnExcluirNota.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExcluirNota.Image = global::Balcao.Properties.Resources.Error;
            this.btnExcluirNota.Name = "btnExcluirNota";
            this.btnExcluirNota.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btnExcluirNota.Text = "Excluir\r";
            this.btnExcluirNota.Click += new System.EventHandler(this.btnExcluirNota_Click);
            // 
            // btnLiberarFatura
            // 
            this.btnLiberarFatura.BeginGroup = true;
            this.btnLiberarFatura.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLiberarFatura.Image = ((System.Drawing.Image)(resources.GetObject("btnLiberarFatura.Image")));
            this.btnLiberarFatura.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnLiberarFatura.Name = "btnLiberarFatura";
            this.btnLiberarFatura.Text = "Liberar \r\nFatura";
            this.btnLiberarFatura.Click += new System.EventHandler(this.btnLiberarFatura_Click);
            // 
            // btnEtiqueta
            // 
            this.btnEtiqueta.BeginGroup = true;
            this.btnEtiqueta.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEtiqueta.Image = ((System.Drawing.Image)(resources.GetObject("btnEtiqueta.Image")));
            this.btnEtiqueta.Name = "btnEtiqueta";
            this.btnEtiqueta.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnEtiqEntrada,
            this.btnEtiquetaAlt,
            this.btnEtiqAvulsa,
            this.cmbTpEtq});
            this.btnEtiqueta.Text = "Imprimir\r\nEtiqueta";
            // 
            // btnEtiqEntrada
            // 
            this.btnEtiqEntrada.Image = ((System.Drawing.Image)(resources.GetObject("btnEtiqEntrada.Image")));
            this.btnEtiqEntrada.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnEtiqEntrada.Name = "btnEtiqEntrada";
            this.btnEtiqEntrada.Text = "Etiqueta Entrada";
            this.btnEtiqEntrada.Click += new System.EventHandler(this.GerarEtiqueta);
            // 
            // btnEtiquetaAlt
            // 
            this.btnEtiquetaAlt.Image = ((System.Drawing.Image)(resources.GetObject("btnEtiquetaAlt.Image")));
            this.btnEtiquetaAlt.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnEtiquetaAlt.Name = "btnEtiquetaAlt";
            this.btnEtiquetaAlt.Text = "Etiqueta Alteração";
            this.btnEtiquetaAlt.Click += new System.EventHandler(this.GerarEtiqueta);
            // 
            // btnEtiqAvulsa
            // 
            this.btnEtiqAvulsa.Image = global::Balcao.Properties.Resources.CabNF;
            this.btnEtiqAvulsa.Name = "btnEtiqAvulsa";
            this.btnEtiqAvulsa.Text = "Etiqueta Avulsa";
            this.btnEtiqAvulsa.Click += new System.EventHandler(this.btnEtiqAvulsa_Click);
            // 
            // cmbTpEtq
            // 
            this.cmbTpEtq.DropDownHeight = 106;
            this.cmbTpEtq.ItemHeight = 17;
            this.cmbTpEtq.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmbTpEtq.Name = "cmbTpEtq";
            this.cmbTpEtq.Text = "comboBoxItem1";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Normal";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Gondola";
            // 
            // btnImportarXml
            // 
            this.btnImportarXml.BeginGroup = true;
            this.btnImportarXml.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnImportarXml.Image = ((System.Drawing.Image)(resources.GetObject("btnImportarXml.Image")));
            this.btnImportarXml.Name = "btnImportarXml";
            this.btnImportarXml.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnImpXmlArq,
            this.btnImpXmlWebservice});
            this.btnImportarXml.Text = "Importar \r\nXML";
            this.btnImportarXml.Click += new System.EventHandler(this.btnImportarXml_Click);
            // 
            // btnImpXmlArq
            // 
            this.btnImpXmlArq.Image = ((System.Drawing.Image)(resources.GetObject("btnImpXmlArq.Image")));
            this.btnImpXmlArq.Name = "btnImpXmlArq";
            this.btnImpXmlArq.Text = "Arquivo Xml";
            this.btnImpXmlArq.Click += new System.EventHandler(this.btnImpXmlArq_Click);
            // 
            // btnImpXmlWebservice
            // 
            this.btnImpXmlWebservice.Image = ((System.Drawing.Image)(resources.GetObject("btnImpXmlWebservice.Image")));
            this.btnImpXmlWebservice.Name = "btnImpXmlWebservice";
            this.btnImpXmlWebservice.Text = "Webservice ";
            this.btnImpXmlWebservice.Click += new System.EventHandler(this.btnImpXmlWebservice_Click);
            // 
            // btnAjuda
            // 
            this.btnAjuda.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAjuda.Image = global::Balcao.Properties.Resources.Question;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Text = "AJUDA";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.label2);
            this.panelEx2.Controls.Add(this.label1);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 586);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1335, 23);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 42;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Image = ((System.Drawing.Image)(resources.GetObject("labelX1.Image")));
            this.labelX1.Location = new System.Drawing.Point(3, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(359, 20);
            this.labelX1.TabIndex = 10015;
            this.labelX1.Text = "Para alterar o código produto dê dois cliques no item no Grid acima.";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Image = global::Balcao.Properties.Resources.Cancel16x16;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(703, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(288, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "      Itens NF com divergência em relação Pedido.";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Image = global::Balcao.Properties.Resources.Ok16x16;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(396, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(278, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "      Itens NF sem divergência em relação Pedido.";
            // 
            // gridFatura
            // 
            this.gridFatura.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridFatura.AlternatingColors = true;
            this.gridFatura.ColumnAutoResize = true;
            this.gridFatura.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridFatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridFatura.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridFatura.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.gridFatura.GroupByBoxVisible = false;
            this.gridFatura.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Plus;
            this.gridFatura.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook;
            gridFatura_Layout_0.Description = "tes";
            gridFatura_Layout_0.IsCurrentLayout = true;
            gridFatura_Layout_0.Key = "Grid1";
            gridFatura_Layout_0.LayoutString = resources.GetString("gridFatura_Layout_0.LayoutString");
            this.gridFatura.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridFatura_Layout_0});
            this.gridFatura.Location = new System.Drawing.Point(2, 82);
            this.gridFatura.Name = "gridFatura";
            this.gridFatura.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridFatura.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridFatura.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterAlways;
            this.gridFatura.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterAlways;
            this.gridFatura.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
            this.gridFatura.Size = new System.Drawing.Size(556, 90);
            this.gridFatura.TabIndex = 328;
            this.gridFatura.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridFatura.UseGroupRowSelector = true;
            this.gridFatura.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtFaturaVencimento
            // 
            this.txtFaturaVencimento.EditValue = null;
            this.txtFaturaVencimento.EnterMoveNextControl = true;
            this.txtFaturaVencimento.Location = new System.Drawing.Point(307, 58);
            this.txtFaturaVencimento.Name = "txtFaturaVencimento";
            this.txtFaturaVencimento.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtFaturaVencimento.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFaturaVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFaturaVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFaturaVencimento.Properties.Mask.IgnoreMaskBlank = false;
            this.txtFaturaVencimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtFaturaVencimento.Properties.Mask.ShowPlaceHolders = false;
            this.txtFaturaVencimento.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtFaturaVencimento.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtFaturaVencimento.Size = new System.Drawing.Size(84, 20);
            this.txtFaturaVencimento.TabIndex = 5;
            this.txtFaturaVencimento.Tag = "DO";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Cursor = System.Windows.Forms.Cursors.Default;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(245, 62);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label11.Size = new System.Drawing.Size(63, 17);
            this.label11.TabIndex = 334;
            this.label11.Text = "Vencimento";
            // 
            // txtFaturaValor
            // 
            this.txtFaturaValor.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFaturaValor.EditValue = "0";
            this.txtFaturaValor.EnterMoveNextControl = true;
            this.txtFaturaValor.Location = new System.Drawing.Point(69, 58);
            this.txtFaturaValor.Name = "txtFaturaValor";
            this.txtFaturaValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFaturaValor.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFaturaValor.Properties.Appearance.Options.UseBackColor = true;
            this.txtFaturaValor.Properties.Appearance.Options.UseForeColor = true;
            this.txtFaturaValor.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFaturaValor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtFaturaValor.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtFaturaValor.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFaturaValor.Properties.Mask.EditMask = "f2";
            this.txtFaturaValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFaturaValor.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtFaturaValor.Properties.MaxLength = 14;
            this.txtFaturaValor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFaturaValor.Size = new System.Drawing.Size(81, 20);
            this.txtFaturaValor.TabIndex = 3;
            // 
            // txtFaturaCodBarra
            // 
            this.txtFaturaCodBarra.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtFaturaCodBarra.EditValue = "34191122344743105624282593810003257540000196437";
            this.txtFaturaCodBarra.EnterMoveNextControl = true;
            this.txtFaturaCodBarra.Location = new System.Drawing.Point(69, 35);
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
            this.txtFaturaCodBarra.Size = new System.Drawing.Size(322, 20);
            this.txtFaturaCodBarra.TabIndex = 2;
            this.txtFaturaCodBarra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFaturaCodBarra_KeyPress);
            // 
            // SkinLabel46
            // 
            this.SkinLabel46.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel46.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel46.Location = new System.Drawing.Point(2, 38);
            this.SkinLabel46.Name = "SkinLabel46";
            this.SkinLabel46.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel46.Size = new System.Drawing.Size(70, 16);
            this.SkinLabel46.TabIndex = 332;
            this.SkinLabel46.Text = "Código Barra";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(2, 61);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label10.Size = new System.Drawing.Size(67, 17);
            this.label10.TabIndex = 333;
            this.label10.Text = "Valor Fatura";
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.panelTop.Controls.Add(this.panelFatura);
            this.panelTop.Controls.Add(this.panelDadosNF);
            this.panelTop.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 57);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1335, 192);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelTop.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 338;
            this.panelTop.TitleHeight = 16;
            this.panelTop.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.panelTop.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.TitleStyle.GradientAngle = 90;
            this.panelTop.TitleText = " ";
            // 
            // panelFatura
            // 
            this.panelFatura.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFatura.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.panelFatura.Controls.Add(this.txtFaturaDesconto);
            this.panelFatura.Controls.Add(this.label3);
            this.panelFatura.Controls.Add(this.btnAlterarFatura);
            this.panelFatura.Controls.Add(this.btnFaturaExcluirItem);
            this.panelFatura.Controls.Add(this.btnFaturaIncluirItem);
            this.panelFatura.Controls.Add(this.txtFaturaVencimento);
            this.panelFatura.Controls.Add(this.txtFaturaCodBarra);
            this.panelFatura.Controls.Add(this.label11);
            this.panelFatura.Controls.Add(this.gridFatura);
            this.panelFatura.Controls.Add(this.txtFaturaValor);
            this.panelFatura.Controls.Add(this.SkinLabel46);
            this.panelFatura.Controls.Add(this.label10);
            this.panelFatura.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFatura.ExpandButtonVisible = false;
            this.panelFatura.Location = new System.Drawing.Point(454, 16);
            this.panelFatura.Name = "panelFatura";
            this.panelFatura.Size = new System.Drawing.Size(565, 176);
            this.panelFatura.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFatura.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFatura.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelFatura.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFatura.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFatura.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFatura.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFatura.Style.GradientAngle = 90;
            this.panelFatura.TabIndex = 339;
            this.panelFatura.TitleHeight = 32;
            this.panelFatura.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFatura.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFatura.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelFatura.TitleStyle.BackgroundImage = global::Balcao.Properties.Resources.Fatura;
            this.panelFatura.TitleStyle.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.panelFatura.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFatura.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFatura.TitleStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFatura.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFatura.TitleStyle.GradientAngle = 90;
            this.panelFatura.TitleText = "Dados Fatura";
            // 
            // txtFaturaDesconto
            // 
            this.txtFaturaDesconto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFaturaDesconto.EditValue = "0";
            this.txtFaturaDesconto.EnterMoveNextControl = true;
            this.txtFaturaDesconto.Location = new System.Drawing.Point(185, 58);
            this.txtFaturaDesconto.Name = "txtFaturaDesconto";
            this.txtFaturaDesconto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFaturaDesconto.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFaturaDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.txtFaturaDesconto.Properties.Appearance.Options.UseForeColor = true;
            this.txtFaturaDesconto.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFaturaDesconto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtFaturaDesconto.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtFaturaDesconto.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFaturaDesconto.Properties.Mask.EditMask = "f2";
            this.txtFaturaDesconto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFaturaDesconto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtFaturaDesconto.Properties.MaxLength = 14;
            this.txtFaturaDesconto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFaturaDesconto.Size = new System.Drawing.Size(56, 20);
            this.txtFaturaDesconto.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(155, 61);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(41, 17);
            this.label3.TabIndex = 337;
            this.label3.Text = "Desc";
            // 
            // btnAlterarFatura
            // 
            this.btnAlterarFatura.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAlterarFatura.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAlterarFatura.Enabled = false;
            this.btnAlterarFatura.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarFatura.Image")));
            this.btnAlterarFatura.Location = new System.Drawing.Point(464, 34);
            this.btnAlterarFatura.Name = "btnAlterarFatura";
            this.btnAlterarFatura.Size = new System.Drawing.Size(93, 46);
            this.btnAlterarFatura.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.btnAlterarFatura.TabIndex = 335;
            this.btnAlterarFatura.Text = "Alterar \r\nFatura";
            this.btnAlterarFatura.Click += new System.EventHandler(this.btnAlterarFatura_Click);
            // 
            // btnFaturaExcluirItem
            // 
            this.btnFaturaExcluirItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFaturaExcluirItem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFaturaExcluirItem.Image = global::Balcao.Properties.Resources._24X24Delete;
            this.btnFaturaExcluirItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnFaturaExcluirItem.Location = new System.Drawing.Point(395, 58);
            this.btnFaturaExcluirItem.Name = "btnFaturaExcluirItem";
            this.btnFaturaExcluirItem.Size = new System.Drawing.Size(67, 22);
            this.btnFaturaExcluirItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.btnFaturaExcluirItem.TabIndex = 7;
            this.btnFaturaExcluirItem.Text = "Excluir";
            this.btnFaturaExcluirItem.Click += new System.EventHandler(this.btnFaturaExcluirItem_Click);
            // 
            // btnFaturaIncluirItem
            // 
            this.btnFaturaIncluirItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFaturaIncluirItem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFaturaIncluirItem.Image = global::Balcao.Properties.Resources.Adicionar;
            this.btnFaturaIncluirItem.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnFaturaIncluirItem.Location = new System.Drawing.Point(395, 34);
            this.btnFaturaIncluirItem.Name = "btnFaturaIncluirItem";
            this.btnFaturaIncluirItem.Size = new System.Drawing.Size(67, 22);
            this.btnFaturaIncluirItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.btnFaturaIncluirItem.TabIndex = 6;
            this.btnFaturaIncluirItem.Text = "Incluir";
            this.btnFaturaIncluirItem.Click += new System.EventHandler(this.btnFaturaIncluirItem_Click);
            // 
            // panelDadosNF
            // 
            this.panelDadosNF.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDadosNF.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.panelDadosNF.Controls.Add(this.txtValorFrete);
            this.panelDadosNF.Controls.Add(this.label5);
            this.panelDadosNF.Controls.Add(this.txtDataHGrav);
            this.panelDadosNF.Controls.Add(this.label4);
            this.panelDadosNF.Controls.Add(this.SkinLabel40);
            this.panelDadosNF.Controls.Add(this.txtDataLanc);
            this.panelDadosNF.Controls.Add(this.txtFornNome);
            this.panelDadosNF.Controls.Add(this.txtTotalNF);
            this.panelDadosNF.Controls.Add(this.txtStatusNF);
            this.panelDadosNF.Controls.Add(this.txtNumLanc);
            this.panelDadosNF.Controls.Add(this.txtDataEmissao);
            this.panelDadosNF.Controls.Add(this.txtEmpresaNome);
            this.panelDadosNF.Controls.Add(this.txtChaveNFe);
            this.panelDadosNF.Controls.Add(this.txtNumNF);
            this.panelDadosNF.Controls.Add(this.SkinLabel29);
            this.panelDadosNF.Controls.Add(this.label6);
            this.panelDadosNF.Controls.Add(this.SkinLabel47);
            this.panelDadosNF.Controls.Add(this.SkinLabel28);
            this.panelDadosNF.Controls.Add(this.label28);
            this.panelDadosNF.Controls.Add(this.SkinLabel30);
            this.panelDadosNF.Controls.Add(this.SkinLabel1);
            this.panelDadosNF.Controls.Add(this.label12);
            this.panelDadosNF.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelDadosNF.ExpandButtonVisible = false;
            this.panelDadosNF.Location = new System.Drawing.Point(2, 16);
            this.panelDadosNF.Name = "panelDadosNF";
            this.panelDadosNF.Size = new System.Drawing.Size(451, 176);
            this.panelDadosNF.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDadosNF.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDadosNF.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDadosNF.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDadosNF.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDadosNF.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelDadosNF.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDadosNF.Style.GradientAngle = 300;
            this.panelDadosNF.TabIndex = 338;
            this.panelDadosNF.TitleHeight = 32;
            this.panelDadosNF.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDadosNF.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDadosNF.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDadosNF.TitleStyle.BackgroundImage = global::Balcao.Properties.Resources.CabNF;
            this.panelDadosNF.TitleStyle.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.panelDadosNF.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDadosNF.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDadosNF.TitleStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelDadosNF.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDadosNF.TitleStyle.GradientAngle = 90;
            this.panelDadosNF.TitleText = "Dados Nota";
            // 
            // txtValorFrete
            // 
            this.txtValorFrete.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtValorFrete.EditValue = "0";
            this.txtValorFrete.EnterMoveNextControl = true;
            this.txtValorFrete.Location = new System.Drawing.Point(65, 152);
            this.txtValorFrete.Name = "txtValorFrete";
            this.txtValorFrete.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtValorFrete.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtValorFrete.Properties.Appearance.Options.UseBackColor = true;
            this.txtValorFrete.Properties.Appearance.Options.UseForeColor = true;
            this.txtValorFrete.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorFrete.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorFrete.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtValorFrete.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtValorFrete.Properties.Mask.EditMask = "f2";
            this.txtValorFrete.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValorFrete.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorFrete.Properties.MaxLength = 14;
            this.txtValorFrete.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtValorFrete.Size = new System.Drawing.Size(118, 20);
            this.txtValorFrete.TabIndex = 337;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(5, 155);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(67, 17);
            this.label5.TabIndex = 338;
            this.label5.Text = "Valor Frete";
            // 
            // txtDataHGrav
            // 
            this.txtDataHGrav.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDataHGrav.Enabled = false;
            this.txtDataHGrav.EnterMoveNextControl = true;
            this.txtDataHGrav.Location = new System.Drawing.Point(296, 152);
            this.txtDataHGrav.Name = "txtDataHGrav";
            this.txtDataHGrav.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDataHGrav.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDataHGrav.Properties.Appearance.Options.UseBackColor = true;
            this.txtDataHGrav.Properties.Appearance.Options.UseForeColor = true;
            this.txtDataHGrav.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtDataHGrav.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDataHGrav.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDataHGrav.Size = new System.Drawing.Size(146, 20);
            this.txtDataHGrav.TabIndex = 336;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(190, 155);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(111, 17);
            this.label4.TabIndex = 335;
            this.label4.Text = "Data/Hora gravação";
            // 
            // SkinLabel40
            // 
            this.SkinLabel40.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel40.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel40.Location = new System.Drawing.Point(319, 87);
            this.SkinLabel40.Name = "SkinLabel40";
            this.SkinLabel40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel40.Size = new System.Drawing.Size(32, 17);
            this.SkinLabel40.TabIndex = 311;
            this.SkinLabel40.Text = "Lanç";
            // 
            // txtDataLanc
            // 
            this.txtDataLanc.EditValue = null;
            this.txtDataLanc.EnterMoveNextControl = true;
            this.txtDataLanc.Location = new System.Drawing.Point(65, 61);
            this.txtDataLanc.Name = "txtDataLanc";
            this.txtDataLanc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtDataLanc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDataLanc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataLanc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataLanc.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtDataLanc.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataLanc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataLanc.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataLanc.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataLanc.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataLanc.Size = new System.Drawing.Size(83, 20);
            this.txtDataLanc.TabIndex = 1;
            this.txtDataLanc.Tag = "DO";
            // 
            // txtFornNome
            // 
            this.txtFornNome.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFornNome.Enabled = false;
            this.txtFornNome.Location = new System.Drawing.Point(65, 129);
            this.txtFornNome.Name = "txtFornNome";
            this.txtFornNome.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFornNome.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFornNome.Properties.Appearance.Options.UseBackColor = true;
            this.txtFornNome.Properties.Appearance.Options.UseForeColor = true;
            this.txtFornNome.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtFornNome.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFornNome.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFornNome.Size = new System.Drawing.Size(377, 20);
            this.txtFornNome.TabIndex = 331;
            // 
            // txtTotalNF
            // 
            this.txtTotalNF.CausesValidation = false;
            this.txtTotalNF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalNF.EditValue = "0,00";
            this.txtTotalNF.Enabled = false;
            this.txtTotalNF.Location = new System.Drawing.Point(209, 84);
            this.txtTotalNF.Name = "txtTotalNF";
            this.txtTotalNF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalNF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txtTotalNF.Size = new System.Drawing.Size(104, 20);
            this.txtTotalNF.TabIndex = 329;
            // 
            // txtStatusNF
            // 
            this.txtStatusNF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStatusNF.Enabled = false;
            this.txtStatusNF.EnterMoveNextControl = true;
            this.txtStatusNF.Location = new System.Drawing.Point(65, 84);
            this.txtStatusNF.Name = "txtStatusNF";
            this.txtStatusNF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtStatusNF.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStatusNF.Properties.Appearance.Options.UseBackColor = true;
            this.txtStatusNF.Properties.Appearance.Options.UseForeColor = true;
            this.txtStatusNF.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtStatusNF.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtStatusNF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStatusNF.Size = new System.Drawing.Size(83, 20);
            this.txtStatusNF.TabIndex = 328;
            // 
            // txtNumLanc
            // 
            this.txtNumLanc.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumLanc.EditValue = "0";
            this.txtNumLanc.Enabled = false;
            this.txtNumLanc.EnterMoveNextControl = true;
            this.txtNumLanc.Location = new System.Drawing.Point(354, 84);
            this.txtNumLanc.Name = "txtNumLanc";
            this.txtNumLanc.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNumLanc.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNumLanc.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumLanc.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumLanc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtNumLanc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNumLanc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumLanc.Size = new System.Drawing.Size(88, 20);
            this.txtNumLanc.TabIndex = 310;
            // 
            // txtDataEmissao
            // 
            this.txtDataEmissao.EditValue = null;
            this.txtDataEmissao.Enabled = false;
            this.txtDataEmissao.EnterMoveNextControl = true;
            this.txtDataEmissao.Location = new System.Drawing.Point(209, 61);
            this.txtDataEmissao.Name = "txtDataEmissao";
            this.txtDataEmissao.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDataEmissao.Properties.Appearance.Options.UseBackColor = true;
            this.txtDataEmissao.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtDataEmissao.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDataEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataEmissao.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataEmissao.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataEmissao.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataEmissao.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataEmissao.Size = new System.Drawing.Size(104, 20);
            this.txtDataEmissao.TabIndex = 305;
            this.txtDataEmissao.Tag = "DO";
            // 
            // txtEmpresaNome
            // 
            this.txtEmpresaNome.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEmpresaNome.Enabled = false;
            this.txtEmpresaNome.Location = new System.Drawing.Point(65, 106);
            this.txtEmpresaNome.Name = "txtEmpresaNome";
            this.txtEmpresaNome.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEmpresaNome.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEmpresaNome.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpresaNome.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmpresaNome.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtEmpresaNome.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtEmpresaNome.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmpresaNome.Size = new System.Drawing.Size(377, 20);
            this.txtEmpresaNome.TabIndex = 318;
            // 
            // txtChaveNFe
            // 
            this.txtChaveNFe.EditValue = "";
            this.txtChaveNFe.EnterMoveNextControl = true;
            this.txtChaveNFe.Location = new System.Drawing.Point(65, 38);
            this.txtChaveNFe.Name = "txtChaveNFe";
            this.txtChaveNFe.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtChaveNFe.Properties.Appearance.Options.UseBackColor = true;
            this.txtChaveNFe.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtChaveNFe.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtChaveNFe.Properties.Mask.EditMask = "\\d{0,44}";
            this.txtChaveNFe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtChaveNFe.Size = new System.Drawing.Size(377, 20);
            this.txtChaveNFe.TabIndex = 0;
            this.txtChaveNFe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChaveNFe_KeyPress);
            // 
            // txtNumNF
            // 
            this.txtNumNF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumNF.EditValue = "0";
            this.txtNumNF.Enabled = false;
            this.txtNumNF.EnterMoveNextControl = true;
            this.txtNumNF.Location = new System.Drawing.Point(354, 61);
            this.txtNumNF.Name = "txtNumNF";
            this.txtNumNF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNumNF.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNumNF.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumNF.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumNF.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtNumNF.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNumNF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumNF.Size = new System.Drawing.Size(88, 20);
            this.txtNumNF.TabIndex = 306;
            // 
            // SkinLabel29
            // 
            this.SkinLabel29.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel29.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel29.Location = new System.Drawing.Point(319, 64);
            this.SkinLabel29.Name = "SkinLabel29";
            this.SkinLabel29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel29.Size = new System.Drawing.Size(45, 17);
            this.SkinLabel29.TabIndex = 309;
            this.SkinLabel29.Text = "Nº NF";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(5, 132);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(64, 15);
            this.label6.TabIndex = 332;
            this.label6.Text = "Fornecedor";
            // 
            // SkinLabel47
            // 
            this.SkinLabel47.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel47.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel47.Location = new System.Drawing.Point(5, 109);
            this.SkinLabel47.Name = "SkinLabel47";
            this.SkinLabel47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel47.Size = new System.Drawing.Size(57, 17);
            this.SkinLabel47.TabIndex = 317;
            this.SkinLabel47.Text = "Empresa";
            // 
            // SkinLabel28
            // 
            this.SkinLabel28.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel28.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel28.Location = new System.Drawing.Point(5, 87);
            this.SkinLabel28.Name = "SkinLabel28";
            this.SkinLabel28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel28.Size = new System.Drawing.Size(63, 17);
            this.SkinLabel28.TabIndex = 327;
            this.SkinLabel28.Text = "Status Nota";
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Cursor = System.Windows.Forms.Cursors.Default;
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(5, 65);
            this.label28.Name = "label28";
            this.label28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label28.Size = new System.Drawing.Size(62, 17);
            this.label28.TabIndex = 316;
            this.label28.Text = "Dt.Entrada";
            // 
            // SkinLabel30
            // 
            this.SkinLabel30.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel30.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel30.Location = new System.Drawing.Point(5, 41);
            this.SkinLabel30.Name = "SkinLabel30";
            this.SkinLabel30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel30.Size = new System.Drawing.Size(65, 17);
            this.SkinLabel30.TabIndex = 308;
            this.SkinLabel30.Text = "Chave NFe";
            // 
            // SkinLabel1
            // 
            this.SkinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel1.Location = new System.Drawing.Point(155, 64);
            this.SkinLabel1.Name = "SkinLabel1";
            this.SkinLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel1.Size = new System.Drawing.Size(67, 17);
            this.SkinLabel1.TabIndex = 314;
            this.SkinLabel1.Text = "Data Nota";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Cursor = System.Windows.Forms.Cursors.Default;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(155, 87);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label12.Size = new System.Drawing.Size(67, 17);
            this.label12.TabIndex = 330;
            this.label12.Text = "Total Nota";
            // 
            // gridItensNota
            // 
            this.gridItensNota.AlternatingColors = true;
            this.gridItensNota.AutoEdit = true;
            this.gridItensNota.BackColor = System.Drawing.Color.White;
            this.gridItensNota.CellToolTip = Janus.Windows.GridEX.CellToolTip.BestFit;
            this.gridItensNota.ColumnAutoResize = true;
            this.gridItensNota.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridItensNota.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridItensNota.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFormatStyle;
            this.gridItensNota.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterAlways;
            this.gridItensNota.FocusCellFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Center;
            this.gridItensNota.FocusCellFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Center;
            this.gridItensNota.FocusCellFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridItensNota.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridItensNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridItensNota.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridItensNota.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.gridItensNota.GroupByBoxVisible = false;
            this.gridItensNota.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Plus;
            this.gridItensNota.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook;
            this.gridItensNota.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.gridItensNota.Hierarchical = true;
            gridItensNota_Layout_0.Description = "tes";
            gridItensNota_Layout_0.IsCurrentLayout = true;
            gridItensNota_Layout_0.Key = "Grid1";
            gridItensNota_Layout_0.LayoutString = resources.GetString("gridItensNota_Layout_0.LayoutString");
            this.gridItensNota.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridItensNota_Layout_0});
            this.gridItensNota.Location = new System.Drawing.Point(0, 249);
            this.gridItensNota.Name = "gridItensNota";
            this.gridItensNota.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridItensNota.SelectedFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridItensNota.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.gridItensNota.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterAlways;
            this.gridItensNota.SelectedFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridItensNota.SelectedFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Center;
            this.gridItensNota.SelectedFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Center;
            this.gridItensNota.SelectedFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridItensNota.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterAlways;
            this.gridItensNota.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridItensNota.SelectedInactiveFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Center;
            this.gridItensNota.SelectedInactiveFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Center;
            this.gridItensNota.SelectedInactiveFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridItensNota.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridItensNota.Size = new System.Drawing.Size(644, 337);
            this.gridItensNota.TabIndex = 340;
            this.gridItensNota.Tag = "gridItensNota";
            this.gridItensNota.ThemedAreas = Janus.Windows.GridEX.ThemedArea.Border;
            this.gridItensNota.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridItensNota.TotalRowFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterAlways;
            this.gridItensNota.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridItensNota.UseGroupRowSelector = true;
            this.gridItensNota.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridItensNota.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridItensNota_RowDoubleClick);
            this.gridItensNota.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridItensNota_FormattingRow);
            this.gridItensNota.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridItensNota_CellUpdated);
            this.gridItensNota.UpdatingCell += new Janus.Windows.GridEX.UpdatingCellEventHandler(this.gridItensNota_UpdatingCell);
            // 
            // gridPedidos
            // 
            this.gridPedidos.AlternatingColors = true;
            this.gridPedidos.BackColor = System.Drawing.Color.White;
            this.gridPedidos.CellToolTip = Janus.Windows.GridEX.CellToolTip.BestFit;
            this.gridPedidos.ColumnAutoResize = true;
            this.gridPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPedidos.DynamicFiltering = true;
            this.gridPedidos.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.gridPedidos.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridPedidos.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridPedidos.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFormatStyle;
            this.gridPedidos.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterAlways;
            this.gridPedidos.FocusCellFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Center;
            this.gridPedidos.FocusCellFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Center;
            this.gridPedidos.FocusCellFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridPedidos.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridPedidos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridPedidos.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridPedidos.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.gridPedidos.GroupByBoxVisible = false;
            this.gridPedidos.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Plus;
            this.gridPedidos.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook;
            this.gridPedidos.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.gridPedidos.Hierarchical = true;
            gridPedidos_Layout_0.Description = "tes";
            gridPedidos_Layout_0.IsCurrentLayout = true;
            gridPedidos_Layout_0.Key = "Grid1";
            gridPedidos_Layout_0.LayoutString = resources.GetString("gridPedidos_Layout_0.LayoutString");
            this.gridPedidos.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridPedidos_Layout_0});
            this.gridPedidos.Location = new System.Drawing.Point(644, 249);
            this.gridPedidos.Name = "gridPedidos";
            this.gridPedidos.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridPedidos.SelectedFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridPedidos.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.gridPedidos.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterAlways;
            this.gridPedidos.SelectedFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridPedidos.SelectedFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Center;
            this.gridPedidos.SelectedFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Center;
            this.gridPedidos.SelectedFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridPedidos.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterAlways;
            this.gridPedidos.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridPedidos.SelectedInactiveFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Center;
            this.gridPedidos.SelectedInactiveFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Center;
            this.gridPedidos.SelectedInactiveFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridPedidos.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridPedidos.Size = new System.Drawing.Size(691, 337);
            this.gridPedidos.TabIndex = 341;
            this.gridPedidos.Tag = "gridItensNota";
            this.gridPedidos.ThemedAreas = Janus.Windows.GridEX.ThemedArea.Border;
            this.gridPedidos.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridPedidos.TotalRowFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterAlways;
            this.gridPedidos.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridPedidos.UseGroupRowSelector = true;
            this.gridPedidos.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // frmPedidoEntradaNF
            // 
            this.ClientSize = new System.Drawing.Size(1335, 609);
            this.Controls.Add(this.gridPedidos);
            this.Controls.Add(this.gridItensNota);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.barMenu);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmPedidoEntradaNF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Entrada Pedido";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmEntradaPedido_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPedidoEntradaNF_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
            this.barMenu.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaVencimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaCodBarra.Properties)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelFatura.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaDesconto.Properties)).EndInit();
            this.panelDadosNF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtValorFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataHGrav.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataLanc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataLanc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatusNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLanc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresaNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveNFe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItensNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceNfCab)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.GridEX.GridEX gridFatura;
        private DevExpress.XtraEditors.TextEdit txtFaturaValor;
        private DevExpress.XtraEditors.TextEdit txtFaturaCodBarra;
        private DevComponents.DotNetBar.ExpandablePanel panelTop;
        private DevComponents.DotNetBar.Bar barMenu;
        private DevComponents.DotNetBar.ButtonItem btnNovoLanc;
        private DevComponents.DotNetBar.ButtonItem btnConsultarLanc;
        private DevComponents.DotNetBar.ButtonItem btnGravarLanc;
        private DevComponents.DotNetBar.ButtonItem btnEtiquetaAlt;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.ButtonItem btnAjuda;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ExpandablePanel panelDadosNF;
        private DevComponents.DotNetBar.ButtonItem btnImportarXml;
        private DevComponents.DotNetBar.ButtonItem btnImpXmlArq;
        private DevComponents.DotNetBar.ButtonItem btnImpXmlWebservice;
        private DevComponents.DotNetBar.ExpandablePanel panelFatura;
        private DevComponents.DotNetBar.ButtonX btnFaturaIncluirItem;
        private DevComponents.DotNetBar.ButtonX btnAlterarFatura;
        private DevComponents.DotNetBar.ButtonX btnFaturaExcluirItem;
        private DevExpress.XtraEditors.TextEdit txtFaturaDesconto;
        private DevComponents.DotNetBar.ButtonItem btnEtiqueta;
        private DevComponents.DotNetBar.ButtonItem btnEtiqAvulsa;
        private System.Windows.Forms.BindingSource bindingSourceNfCab;
        private DevExpress.XtraEditors.TextEdit txtValorFrete;
        private Janus.Windows.GridEX.GridEX gridItensNota;
        private DevComponents.DotNetBar.ButtonItem btnLiberarFatura;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgressAtualizando;
        private DevComponents.DotNetBar.LabelX lblAtualizando;
        private DevComponents.DotNetBar.ButtonItem btnEtiqEntrada;
        private DevComponents.DotNetBar.ComboBoxItem cmbTpEtq;
        private Janus.Windows.GridEX.GridEX gridPedidos;
    }
}
