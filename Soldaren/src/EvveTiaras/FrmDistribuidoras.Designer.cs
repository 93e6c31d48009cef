namespace EvveTiaras
{
    partial class FrmDistribuidoras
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
            Janus.Windows.GridEX.GridEXLayout dgDistSoldaren_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgDistSoldaren_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDistribuidoras));
            Janus.Windows.Common.Layouts.JanusLayoutReference dgDistSoldaren_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout dgDistribuidoras_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgDistribuidoras_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgDistribuidoras_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.expPanelCadastro = new DevComponents.DotNetBar.ExpandablePanel();
            this.chkSrLib = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPrazo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCondicao = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRepasse = new System.Windows.Forms.TextBox();
            this.chkDistSoldaren = new System.Windows.Forms.CheckBox();
            this.ChkDistCot = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtFatMin = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCnpj = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.panelTitulo1 = new DevComponents.DotNetBar.PanelEx();
            this.dgDistSoldaren = new Janus.Windows.GridEX.GridEX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.txtPesquisaDados = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.btnNovo = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem();
            this.btnAlterar = new DevComponents.DotNetBar.ButtonItem();
            this.btnExcluir = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.dgDistribuidoras = new Janus.Windows.GridEX.GridEX();
            this.expPanelCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDistSoldaren)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.bar3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDistribuidoras)).BeginInit();
            this.SuspendLayout();
            // 
            // expPanelCadastro
            // 
            this.expPanelCadastro.CanvasColor = System.Drawing.SystemColors.Control;
            this.expPanelCadastro.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expPanelCadastro.Controls.Add(this.chkSrLib);
            this.expPanelCadastro.Controls.Add(this.label5);
            this.expPanelCadastro.Controls.Add(this.txtPrazo);
            this.expPanelCadastro.Controls.Add(this.label6);
            this.expPanelCadastro.Controls.Add(this.txtCondicao);
            this.expPanelCadastro.Controls.Add(this.label7);
            this.expPanelCadastro.Controls.Add(this.txtRepasse);
            this.expPanelCadastro.Controls.Add(this.chkDistSoldaren);
            this.expPanelCadastro.Controls.Add(this.ChkDistCot);
            this.expPanelCadastro.Controls.Add(this.label3);
            this.expPanelCadastro.Controls.Add(this.TxtFatMin);
            this.expPanelCadastro.Controls.Add(this.label4);
            this.expPanelCadastro.Controls.Add(this.txtEmail);
            this.expPanelCadastro.Controls.Add(this.label2);
            this.expPanelCadastro.Controls.Add(this.txtCnpj);
            this.expPanelCadastro.Controls.Add(this.label1);
            this.expPanelCadastro.Controls.Add(this.txtNome);
            this.expPanelCadastro.Controls.Add(this.panelTitulo1);
            this.expPanelCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.expPanelCadastro.Location = new System.Drawing.Point(0, 57);
            this.expPanelCadastro.Name = "expPanelCadastro";
            this.expPanelCadastro.Size = new System.Drawing.Size(1003, 135);
            this.expPanelCadastro.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expPanelCadastro.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expPanelCadastro.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expPanelCadastro.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expPanelCadastro.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expPanelCadastro.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.expPanelCadastro.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expPanelCadastro.Style.GradientAngle = 90;
            this.expPanelCadastro.TabIndex = 337;
            this.expPanelCadastro.TitleHeight = 0;
            this.expPanelCadastro.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expPanelCadastro.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expPanelCadastro.TitleStyle.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.expPanelCadastro.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expPanelCadastro.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expPanelCadastro.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expPanelCadastro.TitleStyle.GradientAngle = 90;
            this.expPanelCadastro.TitleText = "         Dados Cadastro";
            // 
            // chkSrLib
            // 
            this.chkSrLib.AutoSize = true;
            this.chkSrLib.BackColor = System.Drawing.Color.Transparent;
            this.chkSrLib.Location = new System.Drawing.Point(320, 84);
            this.chkSrLib.Name = "chkSrLib";
            this.chkSrLib.Size = new System.Drawing.Size(123, 17);
            this.chkSrLib.TabIndex = 339;
            this.chkSrLib.Text = "Soma Rep. Liberado";
            this.chkSrLib.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(617, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 346;
            this.label5.Text = "Prazo";
            // 
            // txtPrazo
            // 
            this.txtPrazo.Location = new System.Drawing.Point(681, 32);
            this.txtPrazo.Name = "txtPrazo";
            this.txtPrazo.Size = new System.Drawing.Size(88, 20);
            this.txtPrazo.TabIndex = 335;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(465, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 345;
            this.label6.Text = "Condição";
            // 
            // txtCondicao
            // 
            this.txtCondicao.Location = new System.Drawing.Point(523, 32);
            this.txtCondicao.Name = "txtCondicao";
            this.txtCondicao.Size = new System.Drawing.Size(88, 20);
            this.txtCondicao.TabIndex = 334;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(300, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 344;
            this.label7.Text = "Repasse";
            // 
            // txtRepasse
            // 
            this.txtRepasse.Location = new System.Drawing.Point(355, 32);
            this.txtRepasse.Name = "txtRepasse";
            this.txtRepasse.Size = new System.Drawing.Size(88, 20);
            this.txtRepasse.TabIndex = 333;
            // 
            // chkDistSoldaren
            // 
            this.chkDistSoldaren.AutoSize = true;
            this.chkDistSoldaren.BackColor = System.Drawing.Color.Transparent;
            this.chkDistSoldaren.Location = new System.Drawing.Point(171, 84);
            this.chkDistSoldaren.Name = "chkDistSoldaren";
            this.chkDistSoldaren.Size = new System.Drawing.Size(112, 17);
            this.chkDistSoldaren.TabIndex = 338;
            this.chkDistSoldaren.Text = "Ditribuidor Cof.Soldaren";
            this.chkDistSoldaren.UseVisualStyleBackColor = false;
            // 
            // ChkDistCot
            // 
            this.ChkDistCot.AutoSize = true;
            this.ChkDistCot.BackColor = System.Drawing.Color.Transparent;
            this.ChkDistCot.Location = new System.Drawing.Point(10, 84);
            this.ChkDistCot.Name = "ChkDistCot";
            this.ChkDistCot.Size = new System.Drawing.Size(135, 17);
            this.ChkDistCot.TabIndex = 337;
            this.ChkDistCot.Text = "Distribuidor de cotação";
            this.ChkDistCot.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(596, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 343;
            this.label3.Text = "Fatura Minima";
            // 
            // TxtFatMin
            // 
            this.TxtFatMin.Location = new System.Drawing.Point(681, 58);
            this.TxtFatMin.Name = "TxtFatMin";
            this.TxtFatMin.Size = new System.Drawing.Size(61, 20);
            this.TxtFatMin.TabIndex = 336;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(300, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 342;
            this.label4.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(355, 58);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(235, 20);
            this.txtEmail.TabIndex = 332;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(7, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 341;
            this.label2.Text = "CNPJ";
            // 
            // txtCnpj
            // 
            this.txtCnpj.Location = new System.Drawing.Point(48, 58);
            this.txtCnpj.Name = "txtCnpj";
            this.txtCnpj.Size = new System.Drawing.Size(235, 20);
            this.txtCnpj.TabIndex = 331;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 340;
            this.label1.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(48, 32);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(235, 20);
            this.txtNome.TabIndex = 330;
            // 
            // panelTitulo1
            // 
            this.panelTitulo1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTitulo1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTitulo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitulo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelTitulo1.Location = new System.Drawing.Point(0, 0);
            this.panelTitulo1.Name = "panelTitulo1";
            this.panelTitulo1.Size = new System.Drawing.Size(1003, 25);
            this.panelTitulo1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTitulo1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTitulo1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelTitulo1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTitulo1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.panelTitulo1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTitulo1.Style.GradientAngle = 90;
            this.panelTitulo1.TabIndex = 329;
            this.panelTitulo1.Text = " Dados Cadastro";
            // 
            // dgDistSoldaren
            // 
            this.dgDistSoldaren.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgDistSoldaren.AlternatingColors = true;
            this.dgDistSoldaren.BackColor = System.Drawing.Color.White;
            this.dgDistSoldaren.CardViewGridlines = Janus.Windows.GridEX.CardViewGridlines.FieldsOnly;
            this.dgDistSoldaren.CardWidth = 200;
            this.dgDistSoldaren.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.dgDistSoldaren.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgDistSoldaren.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dgDistSoldaren.ExpandableCards = false;
            this.dgDistSoldaren.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgDistSoldaren.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgDistSoldaren.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgDistSoldaren.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgDistSoldaren.GroupByBoxVisible = false;
            this.dgDistSoldaren.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SmallSquare;
            this.dgDistSoldaren.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            dgDistSoldaren_Layout_0.Description = "tes";
            dgDistSoldaren_Layout_0.IsCurrentLayout = true;
            dgDistSoldaren_Layout_0.Key = "Grid1";
            dgDistSoldaren_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgDistSoldaren_Layout_0_Reference_0.Instance")));
            dgDistSoldaren_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgDistSoldaren_Layout_0_Reference_1.Instance")));
            dgDistSoldaren_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgDistSoldaren_Layout_0_Reference_0,
            dgDistSoldaren_Layout_0_Reference_1});
            dgDistSoldaren_Layout_0.LayoutString = resources.GetString("dgDistSoldaren_Layout_0.LayoutString");
            this.dgDistSoldaren.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgDistSoldaren_Layout_0});
            this.dgDistSoldaren.Location = new System.Drawing.Point(0, 395);
            this.dgDistSoldaren.Name = "dgDistSoldaren";
            this.dgDistSoldaren.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgDistSoldaren.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgDistSoldaren.SelectedFormatStyle.BackgroundImage")));
            this.dgDistSoldaren.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgDistSoldaren.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgDistSoldaren.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgDistSoldaren.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgDistSoldaren.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgDistSoldaren.Size = new System.Drawing.Size(1003, 232);
            this.dgDistSoldaren.TabIndex = 339;
            this.dgDistSoldaren.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgDistSoldaren.UseGroupRowSelector = true;
            this.dgDistSoldaren.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(0, 192);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1003, 25);
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 338;
            this.panelEx1.Text = " Lista Distribuidoras";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Image = ((System.Drawing.Image)(resources.GetObject("labelX1.Image")));
            this.labelX1.Location = new System.Drawing.Point(385, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(315, 20);
            this.labelX1.TabIndex = 10015;
            this.labelX1.Text = "Para alterar um Item dê dois cliques no item no Grid abaixo.";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // txtPesquisaDados
            // 
            this.txtPesquisaDados.Border.Class = "TextBoxBorder";
            this.txtPesquisaDados.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPesquisaDados.Location = new System.Drawing.Point(476, 16);
            this.txtPesquisaDados.Name = "txtPesquisaDados";
            this.txtPesquisaDados.Size = new System.Drawing.Size(224, 23);
            this.txtPesquisaDados.TabIndex = 337;
            this.txtPesquisaDados.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(190)))), ((int)(((byte)(223)))));
            this.txtPesquisaDados.WatermarkText = "Informe o Código ou Descrição";
            // 
            // bar3
            // 
            this.bar3.AccessibleDescription = "Navigation (bar3)";
            this.bar3.AccessibleName = "Navigation";
            this.bar3.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar3.Controls.Add(this.txtPesquisaDados);
            this.bar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar3.DockLine = 1;
            this.bar3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNovo,
            this.btnGravar,
            this.btnAlterar,
            this.btnExcluir,
            this.btnConsultar,
            this.controlContainerItem2});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(1003, 57);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 336;
            this.bar3.TabStop = false;
            this.bar3.Text = "Navigation";
            // 
            // btnNovo
            // 
            this.btnNovo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovo.GlobalName = "bBack";
            this.btnNovo.Image = global::Soldaren.Properties.Resources.novo;
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Text = "Novo";
            // 
            // btnGravar
            // 
            this.btnGravar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravar.GlobalName = "bForward";
            this.btnGravar.Image = global::Soldaren.Properties.Resources.SaveVST;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAlterar.Enabled = false;
            this.btnAlterar.Image = global::Soldaren.Properties.Resources.Edit48x48;
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Text = "Alterar";
            // 
            // btnExcluir
            // 
            this.btnExcluir.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExcluir.Enabled = false;
            this.btnExcluir.Image = global::Soldaren.Properties.Resources.Symbol_DeleteVST;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir";
            // 
            // btnConsultar
            // 
            this.btnConsultar.BeginGroup = true;
            this.btnConsultar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultar.GlobalName = "bStop";
            this.btnConsultar.Image = global::Soldaren.Properties.Resources.Pesquisa;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.txtPesquisaDados;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // dgDistribuidoras
            // 
            this.dgDistribuidoras.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgDistribuidoras.AlternatingColors = true;
            this.dgDistribuidoras.BackColor = System.Drawing.Color.White;
            this.dgDistribuidoras.CardViewGridlines = Janus.Windows.GridEX.CardViewGridlines.FieldsOnly;
            this.dgDistribuidoras.CardWidth = 200;
            this.dgDistribuidoras.CausesValidation = false;
            this.dgDistribuidoras.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.dgDistribuidoras.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgDistribuidoras.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgDistribuidoras.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dgDistribuidoras.ExpandableCards = false;
            this.dgDistribuidoras.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgDistribuidoras.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgDistribuidoras.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgDistribuidoras.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgDistribuidoras.GroupByBoxVisible = false;
            this.dgDistribuidoras.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SmallSquare;
            this.dgDistribuidoras.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            dgDistribuidoras_Layout_0.Description = "tes";
            dgDistribuidoras_Layout_0.IsCurrentLayout = true;
            dgDistribuidoras_Layout_0.Key = "Grid1";
            dgDistribuidoras_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgDistribuidoras_Layout_0_Reference_0.Instance")));
            dgDistribuidoras_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgDistribuidoras_Layout_0_Reference_1.Instance")));
            dgDistribuidoras_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgDistribuidoras_Layout_0_Reference_0,
            dgDistribuidoras_Layout_0_Reference_1});
            dgDistribuidoras_Layout_0.LayoutString = resources.GetString("dgDistribuidoras_Layout_0.LayoutString");
            this.dgDistribuidoras.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgDistribuidoras_Layout_0});
            this.dgDistribuidoras.Location = new System.Drawing.Point(0, 217);
            this.dgDistribuidoras.Name = "dgDistribuidoras";
            this.dgDistribuidoras.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgDistribuidoras.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgDistribuidoras.SelectedFormatStyle.BackgroundImage")));
            this.dgDistribuidoras.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgDistribuidoras.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgDistribuidoras.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgDistribuidoras.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgDistribuidoras.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgDistribuidoras.Size = new System.Drawing.Size(1003, 153);
            this.dgDistribuidoras.TabIndex = 340;
            this.dgDistribuidoras.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgDistribuidoras.UseGroupRowSelector = true;
            this.dgDistribuidoras.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // FrmDistribuidoras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 628);
            this.Controls.Add(this.dgDistribuidoras);
            this.Controls.Add(this.dgDistSoldaren);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.expPanelCadastro);
            this.Controls.Add(this.bar3);
            this.Name = "FrmDistribuidoras";
            this.Text = "FrmDistribuidoras";
            this.Load += new System.EventHandler(this.FrmDistribuidoras_Load);
            this.expPanelCadastro.ResumeLayout(false);
            this.expPanelCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDistSoldaren)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.bar3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDistribuidoras)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.ExpandablePanel expPanelCadastro;
        private DevComponents.DotNetBar.PanelEx panelTitulo1;
        private Janus.Windows.GridEX.GridEX dgDistSoldaren;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPesquisaDados;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnAlterar;
        private DevComponents.DotNetBar.ButtonItem btnExcluir;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private Janus.Windows.GridEX.GridEX dgDistribuidoras;
        private System.Windows.Forms.CheckBox chkSrLib;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPrazo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCondicao;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtRepasse;
        private System.Windows.Forms.CheckBox chkDistSoldaren;
        private System.Windows.Forms.CheckBox ChkDistCot;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TxtFatMin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCnpj;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNome;
    }
}
