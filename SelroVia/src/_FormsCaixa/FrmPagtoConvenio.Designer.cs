namespace SelroVia._FormsCaixa
{
    using DevExpress.XtraEditors;
    
    
    partial class FrmPagtoConvenio
    {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.colDataVencimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RbAna = new System.Windows.Forms.RadioButton();
            this.RbSin = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbFormPagto = new System.Windows.Forms.ComboBox();
            this.btnDescRec = new DevComponents.DotNetBar.ButtonX();
            this.BtnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancela = new DevExpress.XtraEditors.SimpleButton();
            this.TxtIdConveniado = new DevExpress.XtraEditors.ButtonEdit();
            this.BtnReimprimirComprovante = new DevExpress.XtraEditors.SimpleButton();
            this.pnDesc = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDescPerc = new System.Windows.Forms.TextBox();
            this.txtTotRec = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTotDesc = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtTotJuro = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnCancDescR = new DevComponents.DotNetBar.ButtonX();
            this.btnConfDescR = new DevComponents.DotNetBar.ButtonX();
            this.txtTotSel = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.DgcComprasAPagar = new DevExpress.XtraGrid.GridControl();
            this.DgvComprasAPagar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAutorizacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParcela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJuros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFatura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiasJuros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TxtValorRecebido = new DevExpress.XtraEditors.SpinEdit();
            this.TxtNomeConveniado = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtValorSelecionado = new DevExpress.XtraEditors.SpinEdit();
            this.btnExtratoVencimentos = new DevExpress.XtraEditors.SimpleButton();
            this.btnHistoricoPagamentoConvenio = new DevExpress.XtraEditors.SimpleButton();
            this.lbljuro = new System.Windows.Forms.Label();
            this.tabCovenio = new DevExpress.XtraTab.XtraTabControl();
            this.tabAPagar = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabPago = new DevExpress.XtraTab.XtraTabPage();
            this.BtnReimprimirComprovantePagamento = new DevExpress.XtraEditors.SimpleButton();
            this.DgcComprasPagas = new DevExpress.XtraGrid.GridControl();
            this.DgvComprasPagas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIdConveniado.Properties)).BeginInit();
            this.pnDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgcComprasAPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvComprasAPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValorRecebido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNomeConveniado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValorSelecionado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCovenio)).BeginInit();
            this.tabCovenio.SuspendLayout();
            this.tabAPagar.SuspendLayout();
            this.tabPago.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgcComprasPagas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvComprasPagas)).BeginInit();
            this.SuspendLayout();
            // 
            // colDataVencimento
            // 
            this.colDataVencimento.Caption = "DATA VENCIMENTO";
            this.colDataVencimento.DisplayFormat.FormatString = "d";
            this.colDataVencimento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataVencimento.FieldName = "DataVencimento";
            this.colDataVencimento.Name = "colDataVencimento";
            this.colDataVencimento.OptionsColumn.AllowEdit = false;
            this.colDataVencimento.Visible = true;
            this.colDataVencimento.VisibleIndex = 4;
            this.colDataVencimento.Width = 112;
            // 
            // RbAna
            // 
            this.RbAna.AutoSize = true;
            this.RbAna.Checked = true;
            this.RbAna.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RbAna.Location = new System.Drawing.Point(76, 486);
            this.RbAna.Name = "RbAna";
            this.RbAna.Size = new System.Drawing.Size(87, 24);
            this.RbAna.TabIndex = 15;
            this.RbAna.TabStop = true;
            this.RbAna.Text = "Analitico";
            this.RbAna.UseVisualStyleBackColor = true;
            this.RbAna.CheckedChanged += new System.EventHandler(this.RbAna_CheckedChanged);
            // 
            // RbSin
            // 
            this.RbSin.AutoSize = true;
            this.RbSin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RbSin.Location = new System.Drawing.Point(169, 486);
            this.RbSin.Name = "RbSin";
            this.RbSin.Size = new System.Drawing.Size(89, 24);
            this.RbSin.TabIndex = 16;
            this.RbSin.Text = "Sintetico";
            this.RbSin.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(16, 489);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 20);
            this.label3.TabIndex = 14;
            this.label3.Text = "Exibir";
            // 
            // cmbFormPagto
            // 
            this.cmbFormPagto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormPagto.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbFormPagto.FormattingEnabled = true;
            this.cmbFormPagto.Items.AddRange(new object[] {
            "DINHEIRO",
            "CART POS",
            "CHEQU",
            "CHEQU PRE",
            "TRANSFERENCIA"});
            this.cmbFormPagto.Location = new System.Drawing.Point(186, 444);
            this.cmbFormPagto.Name = "cmbFormPagto";
            this.cmbFormPagto.Size = new System.Drawing.Size(399, 27);
            this.cmbFormPagto.TabIndex = 8;
            this.cmbFormPagto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFormPagto_KeyDown);
            // 
            // btnDescRec
            // 
            this.btnDescRec.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDescRec.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDescRec.Image = global::SelroVia.Properties.Resources.Gerar32_32;
            this.btnDescRec.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnDescRec.Location = new System.Drawing.Point(534, 486);
            this.btnDescRec.Name = "btnDescRec";
            this.btnDescRec.Size = new System.Drawing.Size(51, 26);
            this.btnDescRec.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDescRec.TabIndex = 27;
            this.btnDescRec.Tooltip = "Detalha Recebimento";
            this.btnDescRec.Click += new System.EventHandler(this.btnDescRec_Click);
            // 
            // BtnConfirmar
            // 
            this.BtnConfirmar.ImageOptions.Image = global::SelroVia.Properties.Resources.apply_32x32;
            this.BtnConfirmar.Location = new System.Drawing.Point(883, 388);
            this.BtnConfirmar.Name = "BtnConfirmar";
            this.BtnConfirmar.Size = new System.Drawing.Size(175, 38);
            this.BtnConfirmar.TabIndex = 11;
            this.BtnConfirmar.Text = "&CONFIRMAR";
            this.BtnConfirmar.Click += new System.EventHandler(this.BtnConfirmar_Click);
            // 
            // BtnCancela
            // 
            this.BtnCancela.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancela.ImageOptions.Image = global::SelroVia.Properties.Resources.cancel_32x32;
            this.BtnCancela.Location = new System.Drawing.Point(883, 432);
            this.BtnCancela.Name = "BtnCancela";
            this.BtnCancela.Size = new System.Drawing.Size(175, 38);
            this.BtnCancela.TabIndex = 12;
            this.BtnCancela.Text = "CANC&ELAR";
            this.BtnCancela.Click += new System.EventHandler(this.BtnCancela_Click);
            // 
            // TxtIdConveniado
            // 
            this.TxtIdConveniado.Location = new System.Drawing.Point(11, 388);
            this.TxtIdConveniado.Name = "TxtIdConveniado";
            this.TxtIdConveniado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.TxtIdConveniado.Properties.Appearance.Options.UseFont = true;
            this.TxtIdConveniado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.TxtIdConveniado.Properties.NullValuePrompt = "Pesquisar Ctrl+P";
            this.TxtIdConveniado.Properties.NullValuePromptShowForEmptyValue = true;
            this.TxtIdConveniado.Properties.ShowNullValuePromptWhenFocused = true;
            this.TxtIdConveniado.Size = new System.Drawing.Size(168, 26);
            this.TxtIdConveniado.TabIndex = 2;
            this.TxtIdConveniado.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtIdConveniado_ButtonClick);
            this.TxtIdConveniado.Click += new System.EventHandler(this.TxtIdConveniado_Click);
            this.TxtIdConveniado.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtIdConveniado_KeyPress);
            // 
            // BtnReimprimirComprovante
            // 
            this.BtnReimprimirComprovante.ImageOptions.Image = global::SelroVia.Properties.Resources.printer_32x32;
            this.BtnReimprimirComprovante.Location = new System.Drawing.Point(883, 476);
            this.BtnReimprimirComprovante.Name = "BtnReimprimirComprovante";
            this.BtnReimprimirComprovante.Size = new System.Drawing.Size(175, 38);
            toolTipTitleItem1.Text = "COMPROVANTE DE COMPRAS";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "REIMPRIME COMPROVANTE DE COMPRAS, APENAS UM COMPROVANTE POR VEZ.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.BtnReimprimirComprovante.SuperTip = superToolTip1;
            this.BtnReimprimirComprovante.TabIndex = 13;
            this.BtnReimprimirComprovante.Text = "&REIMPRIMIR\r\nCOMPROVANTE COMPRA";
            this.BtnReimprimirComprovante.Click += new System.EventHandler(this.BtnReimprimirComprovante_Click);
            // 
            // pnDesc
            // 
            this.pnDesc.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnDesc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnDesc.Controls.Add(this.label9);
            this.pnDesc.Controls.Add(this.label8);
            this.pnDesc.Controls.Add(this.txtDescPerc);
            this.pnDesc.Controls.Add(this.txtTotRec);
            this.pnDesc.Controls.Add(this.label7);
            this.pnDesc.Controls.Add(this.txtTotDesc);
            this.pnDesc.Controls.Add(this.label6);
            this.pnDesc.Controls.Add(this.panelEx1);
            this.pnDesc.Controls.Add(this.txtTotJuro);
            this.pnDesc.Controls.Add(this.label13);
            this.pnDesc.Controls.Add(this.btnCancDescR);
            this.pnDesc.Controls.Add(this.btnConfDescR);
            this.pnDesc.Controls.Add(this.txtTotSel);
            this.pnDesc.Controls.Add(this.label12);
            this.pnDesc.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnDesc.Location = new System.Drawing.Point(328, 81);
            this.pnDesc.Name = "pnDesc";
            this.pnDesc.Size = new System.Drawing.Size(387, 223);
            // 
            // 
            // 
            this.pnDesc.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnDesc.Style.BackColorGradientAngle = 90;
            this.pnDesc.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnDesc.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnDesc.Style.BorderBottomWidth = 1;
            this.pnDesc.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnDesc.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnDesc.Style.BorderLeftWidth = 1;
            this.pnDesc.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnDesc.Style.BorderRightWidth = 1;
            this.pnDesc.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnDesc.Style.BorderTopWidth = 1;
            this.pnDesc.Style.CornerDiameter = 4;
            this.pnDesc.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnDesc.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnDesc.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnDesc.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.pnDesc.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.pnDesc.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnDesc.TabIndex = 386;
            this.pnDesc.Visible = false;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(115, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 19);
            this.label9.TabIndex = 6;
            this.label9.Text = "%";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(198, 101);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 19);
            this.label8.TabIndex = 8;
            this.label8.Text = "R$";
            // 
            // txtDescPerc
            // 
            this.txtDescPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescPerc.Location = new System.Drawing.Point(145, 98);
            this.txtDescPerc.Name = "txtDescPerc";
            this.txtDescPerc.Size = new System.Drawing.Size(45, 21);
            this.txtDescPerc.TabIndex = 7;
            this.txtDescPerc.Text = "0";
            this.txtDescPerc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescPerc_KeyDown);
            // 
            // txtTotRec
            // 
            this.txtTotRec.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotRec.Location = new System.Drawing.Point(118, 134);
            this.txtTotRec.Name = "txtTotRec";
            this.txtTotRec.ReadOnly = true;
            this.txtTotRec.Size = new System.Drawing.Size(190, 21);
            this.txtTotRec.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(6, 134);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 19);
            this.label7.TabIndex = 10;
            this.label7.Text = "Total Receber";
            // 
            // txtTotDesc
            // 
            this.txtTotDesc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotDesc.Location = new System.Drawing.Point(228, 98);
            this.txtTotDesc.Name = "txtTotDesc";
            this.txtTotDesc.Size = new System.Drawing.Size(80, 21);
            this.txtTotDesc.TabIndex = 9;
            this.txtTotDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTotJuro_KeyDown);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(6, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 19);
            this.label6.TabIndex = 5;
            this.label6.Text = "Total Desconto";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(381, 24);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = "Desconto no Recebimento";
            // 
            // txtTotJuro
            // 
            this.txtTotJuro.BackColor = System.Drawing.Color.Red;
            this.txtTotJuro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotJuro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotJuro.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtTotJuro.ForeColor = System.Drawing.Color.White;
            this.txtTotJuro.Location = new System.Drawing.Point(118, 67);
            this.txtTotJuro.Name = "txtTotJuro";
            this.txtTotJuro.ReadOnly = true;
            this.txtTotJuro.Size = new System.Drawing.Size(190, 17);
            this.txtTotJuro.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(6, 70);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(109, 19);
            this.label13.TabIndex = 3;
            this.label13.Text = "Total Juros";
            // 
            // btnCancDescR
            // 
            this.btnCancDescR.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancDescR.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnCancDescR.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancDescR.Image = global::SelroVia.Properties.Resources.cancel_32x32;
            this.btnCancDescR.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnCancDescR.Location = new System.Drawing.Point(235, 167);
            this.btnCancDescR.Name = "btnCancDescR";
            this.btnCancDescR.Size = new System.Drawing.Size(120, 47);
            this.btnCancDescR.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancDescR.TabIndex = 13;
            this.btnCancDescR.Text = "Cancelar";
            this.btnCancDescR.Tooltip = "Cancelar";
            this.btnCancDescR.Click += new System.EventHandler(this.btnCancDescR_Click);
            // 
            // btnConfDescR
            // 
            this.btnConfDescR.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfDescR.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnConfDescR.Image = global::SelroVia.Properties.Resources.apply_32x32;
            this.btnConfDescR.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnConfDescR.Location = new System.Drawing.Point(109, 167);
            this.btnConfDescR.Name = "btnConfDescR";
            this.btnConfDescR.Size = new System.Drawing.Size(120, 47);
            this.btnConfDescR.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConfDescR.TabIndex = 12;
            this.btnConfDescR.Text = "Confirmar";
            this.btnConfDescR.Tooltip = "Confirmar";
            this.btnConfDescR.Click += new System.EventHandler(this.btnConfDescR_Click);
            // 
            // txtTotSel
            // 
            this.txtTotSel.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtTotSel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotSel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotSel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtTotSel.ForeColor = System.Drawing.Color.White;
            this.txtTotSel.Location = new System.Drawing.Point(118, 32);
            this.txtTotSel.Name = "txtTotSel";
            this.txtTotSel.ReadOnly = true;
            this.txtTotSel.Size = new System.Drawing.Size(190, 17);
            this.txtTotSel.TabIndex = 2;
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
            // DgcComprasAPagar
            // 
            this.DgcComprasAPagar.Location = new System.Drawing.Point(0, 0);
            this.DgcComprasAPagar.MainView = this.DgvComprasAPagar;
            this.DgcComprasAPagar.Name = "DgcComprasAPagar";
            this.DgcComprasAPagar.Size = new System.Drawing.Size(1061, 357);
            this.DgcComprasAPagar.TabIndex = 0;
            this.DgcComprasAPagar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DgvComprasAPagar});
            // 
            // DgvComprasAPagar
            // 
            this.DgvComprasAPagar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAutorizacao,
            this.colCodEmpresa,
            this.colData,
            this.colDataVencimento,
            this.colParcela,
            this.colValor,
            this.colJuros,
            this.colFatura,
            this.colDiasJuros,
            this.colObs});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colDataVencimento;
            gridFormatRule1.ColumnApplyTo = this.colDataVencimento;
            gridFormatRule1.Name = "Vencimento";
            formatConditionRuleExpression1.AllowAnimation = DevExpress.Utils.DefaultBoolean.True;
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.BackColor2 = System.Drawing.Color.Maroon;
            formatConditionRuleExpression1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Appearance.Options.UseFont = true;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[DataVencimento] < Today()";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            this.DgvComprasAPagar.FormatRules.Add(gridFormatRule1);
            this.DgvComprasAPagar.GridControl = this.DgcComprasAPagar;
            this.DgvComprasAPagar.GroupPanelText = "CLICK DUAS VEZES EM UMA LINHA PARA MOSTRAR OS DETALHES DA COMPRA E (CTRL+F) PARA P" +
    "ESQUISAR...";
            this.DgvComprasAPagar.Name = "DgvComprasAPagar";
            this.DgvComprasAPagar.OptionsBehavior.Editable = false;
            this.DgvComprasAPagar.OptionsSelection.MultiSelect = true;
            this.DgvComprasAPagar.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.DgvComprasAPagar.OptionsView.ColumnAutoWidth = false;
            this.DgvComprasAPagar.OptionsView.ShowFooter = true;
            this.DgvComprasAPagar.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.DgvCompras_SelectionChanged);
            this.DgvComprasAPagar.DoubleClick += new System.EventHandler(this.DgvCompras_DoubleClick);
            // 
            // colAutorizacao
            // 
            this.colAutorizacao.Caption = "AUTORIZAÇÃO";
            this.colAutorizacao.FieldName = "autorizacao";
            this.colAutorizacao.Name = "colAutorizacao";
            this.colAutorizacao.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "autorizacao", "COMPRAS {0}")});
            this.colAutorizacao.Visible = true;
            this.colAutorizacao.VisibleIndex = 1;
            this.colAutorizacao.Width = 110;
            // 
            // colCodEmpresa
            // 
            this.colCodEmpresa.Caption = "CÓD. EMPRESA";
            this.colCodEmpresa.FieldName = "CodEmpresa";
            this.colCodEmpresa.Name = "colCodEmpresa";
            this.colCodEmpresa.OptionsColumn.AllowEdit = false;
            this.colCodEmpresa.Visible = true;
            this.colCodEmpresa.VisibleIndex = 2;
            this.colCodEmpresa.Width = 92;
            // 
            // colData
            // 
            this.colData.Caption = "DATA";
            this.colData.DisplayFormat.FormatString = "g";
            this.colData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colData.Visible = true;
            this.colData.VisibleIndex = 3;
            this.colData.Width = 112;
            // 
            // colParcela
            // 
            this.colParcela.Caption = "PARCELA";
            this.colParcela.FieldName = "Parcela";
            this.colParcela.Name = "colParcela";
            this.colParcela.Visible = true;
            this.colParcela.VisibleIndex = 5;
            this.colParcela.Width = 112;
            // 
            // colValor
            // 
            this.colValor.Caption = "VALOR";
            this.colValor.DisplayFormat.FormatString = "C2";
            this.colValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValor.FieldName = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor", "TOTAL {0:C2}")});
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 6;
            this.colValor.Width = 166;
            // 
            // colJuros
            // 
            this.colJuros.Caption = "JUROS";
            this.colJuros.DisplayFormat.FormatString = "N2";
            this.colJuros.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJuros.FieldName = "Juros";
            this.colJuros.ImageOptions.Alignment = System.Drawing.StringAlignment.Far;
            this.colJuros.ImageOptions.Image = global::SelroVia.Properties.Resources.percentstyle_16x16;
            this.colJuros.Name = "colJuros";
            this.colJuros.Visible = true;
            this.colJuros.VisibleIndex = 7;
            this.colJuros.Width = 112;
            // 
            // colFatura
            // 
            this.colFatura.Caption = "FATURA";
            this.colFatura.FieldName = "Fatura";
            this.colFatura.Name = "colFatura";
            this.colFatura.Visible = true;
            this.colFatura.VisibleIndex = 8;
            this.colFatura.Width = 112;
            // 
            // colDiasJuros
            // 
            this.colDiasJuros.Caption = "DIAS JUROS";
            this.colDiasJuros.FieldName = "DiasJuros";
            this.colDiasJuros.Name = "colDiasJuros";
            this.colDiasJuros.Visible = true;
            this.colDiasJuros.VisibleIndex = 9;
            this.colDiasJuros.Width = 119;
            // 
            // colObs
            // 
            this.colObs.Caption = "OBS";
            this.colObs.FieldName = "Obs";
            this.colObs.Name = "colObs";
            this.colObs.OptionsColumn.AllowEdit = false;
            this.colObs.Visible = true;
            this.colObs.VisibleIndex = 10;
            // 
            // TxtValorRecebido
            // 
            this.TxtValorRecebido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtValorRecebido.Location = new System.Drawing.Point(594, 445);
            this.TxtValorRecebido.Name = "TxtValorRecebido";
            this.TxtValorRecebido.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.TxtValorRecebido.Properties.Appearance.Options.UseFont = true;
            this.TxtValorRecebido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtValorRecebido.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.TxtValorRecebido.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TxtValorRecebido.Properties.Mask.EditMask = "C2";
            this.TxtValorRecebido.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtValorRecebido.Properties.MaxValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.TxtValorRecebido.Size = new System.Drawing.Size(283, 26);
            this.TxtValorRecebido.TabIndex = 10;
            // 
            // TxtNomeConveniado
            // 
            this.TxtNomeConveniado.Enabled = false;
            this.TxtNomeConveniado.Location = new System.Drawing.Point(185, 388);
            this.TxtNomeConveniado.Name = "TxtNomeConveniado";
            this.TxtNomeConveniado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.TxtNomeConveniado.Properties.Appearance.Options.UseFont = true;
            this.TxtNomeConveniado.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtNomeConveniado.Size = new System.Drawing.Size(692, 26);
            this.TxtNomeConveniado.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(11, 420);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(147, 19);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "VAL. SELECIONADO";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(595, 417);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(82, 19);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "VAL. PAGO";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(190, 420);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(179, 19);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "FORMA DE PAGAMENTO";
            // 
            // TxtValorSelecionado
            // 
            this.TxtValorSelecionado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtValorSelecionado.Enabled = false;
            this.TxtValorSelecionado.Location = new System.Drawing.Point(11, 445);
            this.TxtValorSelecionado.Name = "TxtValorSelecionado";
            this.TxtValorSelecionado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.TxtValorSelecionado.Properties.Appearance.Options.UseFont = true;
            this.TxtValorSelecionado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtValorSelecionado.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.TxtValorSelecionado.Properties.Mask.EditMask = "C2";
            this.TxtValorSelecionado.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtValorSelecionado.Size = new System.Drawing.Size(169, 26);
            this.TxtValorSelecionado.TabIndex = 6;
            // 
            // btnExtratoVencimentos
            // 
            this.btnExtratoVencimentos.ImageOptions.Image = global::SelroVia.Properties.Resources.printer_32x32;
            this.btnExtratoVencimentos.Location = new System.Drawing.Point(755, 476);
            this.btnExtratoVencimentos.Name = "btnExtratoVencimentos";
            this.btnExtratoVencimentos.Size = new System.Drawing.Size(122, 38);
            this.btnExtratoVencimentos.TabIndex = 388;
            this.btnExtratoVencimentos.Text = "&IMPRIMIR\r\nEXTRATO";
            this.btnExtratoVencimentos.Click += new System.EventHandler(this.btnExtratoVencimentos_Click);
            // 
            // btnHistoricoPagamentoConvenio
            // 
            this.btnHistoricoPagamentoConvenio.ImageOptions.Image = global::SelroVia.Properties.Resources.pageinfo_32x32;
            this.btnHistoricoPagamentoConvenio.Location = new System.Drawing.Point(614, 476);
            this.btnHistoricoPagamentoConvenio.Name = "btnHistoricoPagamentoConvenio";
            this.btnHistoricoPagamentoConvenio.Size = new System.Drawing.Size(135, 38);
            this.btnHistoricoPagamentoConvenio.TabIndex = 389;
            this.btnHistoricoPagamentoConvenio.Text = "&HISTÓRICO\r\nPAGAMENTOS";
            this.btnHistoricoPagamentoConvenio.Click += new System.EventHandler(this.btnHistoricoPagamentoConvenio_Click);
            // 
            // lbljuro
            // 
            this.lbljuro.AutoSize = true;
            this.lbljuro.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbljuro.ForeColor = System.Drawing.Color.Red;
            this.lbljuro.Location = new System.Drawing.Point(529, 517);
            this.lbljuro.Name = "lbljuro";
            this.lbljuro.Size = new System.Drawing.Size(264, 20);
            this.lbljuro.TabIndex = 17;
            this.lbljuro.Text = "Juro será cobrado na proxima fatura";
            // 
            // tabCovenio
            // 
            this.tabCovenio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCovenio.Location = new System.Drawing.Point(0, 0);
            this.tabCovenio.Name = "tabCovenio";
            this.tabCovenio.SelectedTabPage = this.tabAPagar;
            this.tabCovenio.Size = new System.Drawing.Size(1067, 570);
            this.tabCovenio.TabIndex = 391;
            this.tabCovenio.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAPagar,
            this.tabPago});
            // 
            // tabAPagar
            // 
            this.tabAPagar.Controls.Add(this.pnDesc);
            this.tabAPagar.Controls.Add(this.labelControl2);
            this.tabAPagar.Controls.Add(this.labelControl1);
            this.tabAPagar.Controls.Add(this.DgcComprasAPagar);
            this.tabAPagar.Controls.Add(this.TxtNomeConveniado);
            this.tabAPagar.Controls.Add(this.btnHistoricoPagamentoConvenio);
            this.tabAPagar.Controls.Add(this.TxtValorSelecionado);
            this.tabAPagar.Controls.Add(this.btnExtratoVencimentos);
            this.tabAPagar.Controls.Add(this.TxtValorRecebido);
            this.tabAPagar.Controls.Add(this.labelControl5);
            this.tabAPagar.Controls.Add(this.RbAna);
            this.tabAPagar.Controls.Add(this.labelControl4);
            this.tabAPagar.Controls.Add(this.RbSin);
            this.tabAPagar.Controls.Add(this.labelControl3);
            this.tabAPagar.Controls.Add(this.label3);
            this.tabAPagar.Controls.Add(this.cmbFormPagto);
            this.tabAPagar.Controls.Add(this.lbljuro);
            this.tabAPagar.Controls.Add(this.btnDescRec);
            this.tabAPagar.Controls.Add(this.BtnCancela);
            this.tabAPagar.Controls.Add(this.BtnReimprimirComprovante);
            this.tabAPagar.Controls.Add(this.BtnConfirmar);
            this.tabAPagar.Controls.Add(this.TxtIdConveniado);
            this.tabAPagar.Name = "tabAPagar";
            this.tabAPagar.Size = new System.Drawing.Size(1061, 542);
            this.tabAPagar.Text = "COMPRAS A PAGAR";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(11, 363);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(146, 19);
            this.labelControl2.TabIndex = 390;
            this.labelControl2.Text = "CÓD. CONVENIADO";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(186, 363);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(152, 19);
            this.labelControl1.TabIndex = 391;
            this.labelControl1.Text = "NOME CONVENIADO";
            // 
            // tabPago
            // 
            this.tabPago.Controls.Add(this.BtnReimprimirComprovantePagamento);
            this.tabPago.Controls.Add(this.DgcComprasPagas);
            this.tabPago.Name = "tabPago";
            this.tabPago.Size = new System.Drawing.Size(1061, 542);
            this.tabPago.Text = "FICHA FINANCEIRA";
            // 
            // BtnReimprimirComprovantePagamento
            // 
            this.BtnReimprimirComprovantePagamento.ImageOptions.Image = global::SelroVia.Properties.Resources.printer_32x32;
            this.BtnReimprimirComprovantePagamento.Location = new System.Drawing.Point(864, 476);
            this.BtnReimprimirComprovantePagamento.Name = "BtnReimprimirComprovantePagamento";
            this.BtnReimprimirComprovantePagamento.Size = new System.Drawing.Size(193, 38);
            this.BtnReimprimirComprovantePagamento.TabIndex = 391;
            this.BtnReimprimirComprovantePagamento.Text = "REIMPRIMIR\r\nCOMPROVANTE PAGAMENTO";
            this.BtnReimprimirComprovantePagamento.Click += new System.EventHandler(this.BtnReimprimirComprovantePagamento_Click);
            // 
            // DgcComprasPagas
            // 
            this.DgcComprasPagas.Location = new System.Drawing.Point(0, 0);
            this.DgcComprasPagas.MainView = this.DgvComprasPagas;
            this.DgcComprasPagas.Name = "DgcComprasPagas";
            this.DgcComprasPagas.Size = new System.Drawing.Size(1061, 470);
            this.DgcComprasPagas.TabIndex = 1;
            this.DgcComprasPagas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DgvComprasPagas});
            // 
            // DgvComprasPagas
            // 
            this.DgvComprasPagas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5});
            this.DgvComprasPagas.GridControl = this.DgcComprasPagas;
            this.DgvComprasPagas.GroupPanelText = "CLICK DUAS VEZES EM UMA LINHA PARA MOSTRAR OS DETALHES DA COMPRA E (CTRL+F) PARA P" +
    "ESQUISAR...";
            this.DgvComprasPagas.Name = "DgvComprasPagas";
            this.DgvComprasPagas.OptionsBehavior.Editable = false;
            this.DgvComprasPagas.OptionsSelection.MultiSelect = true;
            this.DgvComprasPagas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.DgvComprasPagas.OptionsView.ShowFooter = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "AUTORIZAÇÃO";
            this.gridColumn1.FieldName = "autorizacao";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "autorizacao", "COMPRAS {0}")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "DATA COMPRA";
            this.gridColumn2.DisplayFormat.FormatString = "g";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn2.FieldName = "Data";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "VALOR";
            this.gridColumn4.DisplayFormat.FormatString = "C2";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "Valor";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor", "TOTAL {0:C2}")});
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "DATA PAGAMENTO";
            this.gridColumn5.DisplayFormat.FormatString = "g";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn5.FieldName = "DataBaixa";
            this.gridColumn5.ImageOptions.Alignment = System.Drawing.StringAlignment.Far;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            // 
            // FrmPagtoConvenio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancela;
            this.ClientSize = new System.Drawing.Size(1067, 570);
            this.Controls.Add(this.tabCovenio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmPagtoConvenio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONVÊNIO (PAGAMENTO E REIMPRESSÃO DE COMPROVANTE DE COMPRA)";
            this.Load += new System.EventHandler(this.FrmPagto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtIdConveniado.Properties)).EndInit();
            this.pnDesc.ResumeLayout(false);
            this.pnDesc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgcComprasAPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvComprasAPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValorRecebido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNomeConveniado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValorSelecionado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCovenio)).EndInit();
            this.tabCovenio.ResumeLayout(false);
            this.tabAPagar.ResumeLayout(false);
            this.tabAPagar.PerformLayout();
            this.tabPago.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgcComprasPagas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvComprasPagas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton RbAna;
        private System.Windows.Forms.RadioButton RbSin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbFormPagto;
        private DevComponents.DotNetBar.ButtonX btnDescRec;
        private DevExpress.XtraEditors.SimpleButton BtnConfirmar;
        private DevExpress.XtraEditors.SimpleButton BtnCancela;
        private DevExpress.XtraEditors.ButtonEdit TxtIdConveniado;
        private DevExpress.XtraEditors.SimpleButton BtnReimprimirComprovante;
        private DevComponents.DotNetBar.Controls.GroupPanel pnDesc;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtDescPerc;
        private System.Windows.Forms.TextBox txtTotRec;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTotDesc;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.TextBox txtTotJuro;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.ButtonX btnCancDescR;
        private DevComponents.DotNetBar.ButtonX btnConfDescR;
        private System.Windows.Forms.TextBox txtTotSel;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraGrid.GridControl DgcComprasAPagar;
        private DevExpress.XtraGrid.Views.Grid.GridView DgvComprasAPagar;
        private DevExpress.XtraGrid.Columns.GridColumn colAutorizacao;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colParcela;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colJuros;
        private DevExpress.XtraGrid.Columns.GridColumn colFatura;
        private DevExpress.XtraGrid.Columns.GridColumn colDiasJuros;
        private SpinEdit TxtValorRecebido;
        private TextEdit TxtNomeConveniado;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private SpinEdit TxtValorSelecionado;
        private DevExpress.XtraEditors.SimpleButton btnExtratoVencimentos;
        private DevExpress.XtraEditors.SimpleButton btnHistoricoPagamentoConvenio;
        private System.Windows.Forms.Label lbljuro;
        private DevExpress.XtraTab.XtraTabControl tabCovenio;
        private DevExpress.XtraTab.XtraTabPage tabAPagar;
        private DevExpress.XtraTab.XtraTabPage tabPago;
        private DevExpress.XtraGrid.GridControl DgcComprasPagas;
        private DevExpress.XtraGrid.Views.Grid.GridView DgvComprasPagas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private SimpleButton BtnReimprimirComprovantePagamento;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataVencimento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colObs;

    }
}
