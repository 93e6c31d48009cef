namespace Soldaren.Produtos
{
    partial class frmProdPrecificacao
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProdPrecificacao));
            Janus.Windows.GridEX.GridEXLayout gridPrecificacaoSoldaren_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridPrecificacaoSoldaren_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridPrecificacaoSoldaren_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout gridPrecificacao_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridPrecificacao_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridPrecificacao_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout dgFaixaCom_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgFaixaCom_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgFaixaCom_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout dgLimiteDes_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgLimiteDes_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgLimiteDes_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.txtPesquisaDados = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnNovo = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem();
            this.btnAlterar = new DevComponents.DotNetBar.ButtonItem();
            this.btnExcluir = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonItem();
            this.expPanelCadastro = new DevComponents.DotNetBar.ExpandablePanel();
            this.txtValorArred = new DevExpress.XtraEditors.TextEdit();
            this.txtMargemLucro4 = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDigitoF = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbUtlFinal = new DevExpress.XtraEditors.LookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMargemLucro3 = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtMargemLucro2 = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtPercCalcMaximo = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbRefCalcMax = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnAlterarPrecos = new DevComponents.DotNetBar.ButtonX();
            this.cmbTipoMArgem = new DevExpress.XtraEditors.LookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.chkAbaixaPreco = new System.Windows.Forms.CheckBox();
            this.cmbPrecoRef = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbAgrupador = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbTipoComi = new System.Windows.Forms.ComboBox();
            this.cmbArredondamento = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbAlteraPreco = new DevExpress.XtraEditors.LookUpEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMargemLucro = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCodPrecificacao = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel39 = new System.Windows.Forms.Label();
            this.LblCodigoProduto = new System.Windows.Forms.Label();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.gridPrecificacaoSoldaren = new Janus.Windows.GridEX.GridEX();
            this.gridPrecificacao = new Janus.Windows.GridEX.GridEX();
            this.dgFaixaCom = new Janus.Windows.GridEX.GridEX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgLimiteDes = new Janus.Windows.GridEX.GridEX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.bindingSourceFaixasConv = new System.Windows.Forms.BindingSource(this.components);
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.bar3.SuspendLayout();
            this.expPanelCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorArred.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargemLucro4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigitoF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUtlFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargemLucro3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargemLucro2.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercCalcMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoMArgem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArredondamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlteraPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargemLucro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodPrecificacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrecificacaoSoldaren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrecificacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgFaixaCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLimiteDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFaixasConv)).BeginInit();
            this.SuspendLayout();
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
            this.bar3.Size = new System.Drawing.Size(949, 57);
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
            this.txtPesquisaDados.Location = new System.Drawing.Point(476, 16);
            this.txtPesquisaDados.Name = "txtPesquisaDados";
            this.txtPesquisaDados.Size = new System.Drawing.Size(224, 23);
            this.txtPesquisaDados.TabIndex = 337;
            this.txtPesquisaDados.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(190)))), ((int)(((byte)(223)))));
            this.txtPesquisaDados.WatermarkText = "Informe o Código ou Descrição";
            this.txtPesquisaDados.TextChanged += new System.EventHandler(this.FiltrarDados);
            // 
            // btnNovo
            // 
            this.btnNovo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovo.GlobalName = "bBack";
            this.btnNovo.Image = global::Soldaren.Properties.Resources.novo;
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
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
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExcluir.Enabled = false;
            this.btnExcluir.Image = global::Soldaren.Properties.Resources.Symbol_DeleteVST;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.BeginGroup = true;
            this.btnConsultar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultar.GlobalName = "bStop";
            this.btnConsultar.Image = global::Soldaren.Properties.Resources.Pesquisa;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.FiltrarDados);
            // 
            // expPanelCadastro
            // 
            this.expPanelCadastro.CanvasColor = System.Drawing.SystemColors.Control;
            this.expPanelCadastro.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expPanelCadastro.Controls.Add(this.txtValorArred);
            this.expPanelCadastro.Controls.Add(this.txtMargemLucro4);
            this.expPanelCadastro.Controls.Add(this.label15);
            this.expPanelCadastro.Controls.Add(this.txtDigitoF);
            this.expPanelCadastro.Controls.Add(this.label14);
            this.expPanelCadastro.Controls.Add(this.cmbUtlFinal);
            this.expPanelCadastro.Controls.Add(this.label5);
            this.expPanelCadastro.Controls.Add(this.txtMargemLucro3);
            this.expPanelCadastro.Controls.Add(this.label13);
            this.expPanelCadastro.Controls.Add(this.txtMargemLucro2);
            this.expPanelCadastro.Controls.Add(this.label11);
            this.expPanelCadastro.Controls.Add(this.panel1);
            this.expPanelCadastro.Controls.Add(this.btnAlterarPrecos);
            this.expPanelCadastro.Controls.Add(this.cmbTipoMArgem);
            this.expPanelCadastro.Controls.Add(this.label6);
            this.expPanelCadastro.Controls.Add(this.chkAbaixaPreco);
            this.expPanelCadastro.Controls.Add(this.cmbPrecoRef);
            this.expPanelCadastro.Controls.Add(this.label4);
            this.expPanelCadastro.Controls.Add(this.cmbAgrupador);
            this.expPanelCadastro.Controls.Add(this.label3);
            this.expPanelCadastro.Controls.Add(this.cmbTipoComi);
            this.expPanelCadastro.Controls.Add(this.cmbArredondamento);
            this.expPanelCadastro.Controls.Add(this.label2);
            this.expPanelCadastro.Controls.Add(this.cmbAlteraPreco);
            this.expPanelCadastro.Controls.Add(this.label12);
            this.expPanelCadastro.Controls.Add(this.label1);
            this.expPanelCadastro.Controls.Add(this.txtMargemLucro);
            this.expPanelCadastro.Controls.Add(this.label9);
            this.expPanelCadastro.Controls.Add(this.label7);
            this.expPanelCadastro.Controls.Add(this.txtCodPrecificacao);
            this.expPanelCadastro.Controls.Add(this.txtDescricao);
            this.expPanelCadastro.Controls.Add(this.SkinLabel39);
            this.expPanelCadastro.Controls.Add(this.LblCodigoProduto);
            this.expPanelCadastro.Location = new System.Drawing.Point(3, 3);
            this.expPanelCadastro.Name = "expPanelCadastro";
            this.expPanelCadastro.Size = new System.Drawing.Size(935, 124);
            this.expPanelCadastro.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expPanelCadastro.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expPanelCadastro.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expPanelCadastro.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expPanelCadastro.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expPanelCadastro.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.expPanelCadastro.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expPanelCadastro.Style.GradientAngle = 90;
            this.expPanelCadastro.TabIndex = 299;
            this.expPanelCadastro.TitleHeight = 0;
            this.expPanelCadastro.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expPanelCadastro.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expPanelCadastro.TitleStyle.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.expPanelCadastro.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expPanelCadastro.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expPanelCadastro.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expPanelCadastro.TitleStyle.GradientAngle = 90;
            this.expPanelCadastro.TitleText = "         Dados Cadastro";
            this.expPanelCadastro.Click += new System.EventHandler(this.expPanelCadastro_Click);
            // 
            // txtValorArred
            // 
            this.txtValorArred.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtValorArred.EditValue = "0";
            this.txtValorArred.EnterMoveNextControl = true;
            this.txtValorArred.Location = new System.Drawing.Point(454, 35);
            this.txtValorArred.Name = "txtValorArred";
            this.txtValorArred.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtValorArred.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtValorArred.Properties.Appearance.Options.UseBackColor = true;
            this.txtValorArred.Properties.Appearance.Options.UseForeColor = true;
            this.txtValorArred.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorArred.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorArred.Properties.Mask.EditMask = "f2";
            this.txtValorArred.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValorArred.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorArred.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtValorArred.Size = new System.Drawing.Size(73, 20);
            this.txtValorArred.TabIndex = 380;
            // 
            // txtMargemLucro4
            // 
            this.txtMargemLucro4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMargemLucro4.EditValue = "0";
            this.txtMargemLucro4.EnterMoveNextControl = true;
            this.txtMargemLucro4.Location = new System.Drawing.Point(684, 99);
            this.txtMargemLucro4.Name = "txtMargemLucro4";
            this.txtMargemLucro4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMargemLucro4.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMargemLucro4.Properties.Appearance.Options.UseBackColor = true;
            this.txtMargemLucro4.Properties.Appearance.Options.UseForeColor = true;
            this.txtMargemLucro4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMargemLucro4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMargemLucro4.Properties.Mask.EditMask = "f2";
            this.txtMargemLucro4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMargemLucro4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMargemLucro4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMargemLucro4.Size = new System.Drawing.Size(80, 20);
            this.txtMargemLucro4.TabIndex = 378;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Cursor = System.Windows.Forms.Cursors.Default;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(585, 101);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label15.Size = new System.Drawing.Size(96, 16);
            this.label15.TabIndex = 379;
            this.label15.Text = "Margem Lucro 4";
            // 
            // txtDigitoF
            // 
            this.txtDigitoF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDigitoF.EditValue = "0";
            this.txtDigitoF.EnterMoveNextControl = true;
            this.txtDigitoF.Location = new System.Drawing.Point(746, 36);
            this.txtDigitoF.Name = "txtDigitoF";
            this.txtDigitoF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDigitoF.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDigitoF.Properties.Appearance.Options.UseBackColor = true;
            this.txtDigitoF.Properties.Appearance.Options.UseForeColor = true;
            this.txtDigitoF.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDigitoF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDigitoF.Properties.Mask.EditMask = "f0";
            this.txtDigitoF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDigitoF.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDigitoF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDigitoF.Size = new System.Drawing.Size(50, 20);
            this.txtDigitoF.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Cursor = System.Windows.Forms.Cursors.Default;
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(681, 39);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label14.Size = new System.Drawing.Size(59, 14);
            this.label14.TabIndex = 377;
            this.label14.Text = "Digito Final";
            // 
            // cmbUtlFinal
            // 
            this.cmbUtlFinal.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbUtlFinal.EnterMoveNextControl = true;
            this.cmbUtlFinal.Location = new System.Drawing.Point(618, 36);
            this.cmbUtlFinal.Name = "cmbUtlFinal";
            this.cmbUtlFinal.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbUtlFinal.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbUtlFinal.Properties.Appearance.Options.UseBackColor = true;
            this.cmbUtlFinal.Properties.Appearance.Options.UseForeColor = true;
            this.cmbUtlFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUtlFinal.Properties.DropDownRows = 2;
            this.cmbUtlFinal.Properties.NullText = "";
            this.cmbUtlFinal.Properties.PopupFormMinSize = new System.Drawing.Size(27, 0);
            this.cmbUtlFinal.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbUtlFinal.Properties.ShowFooter = false;
            this.cmbUtlFinal.Properties.ShowHeader = false;
            this.cmbUtlFinal.Properties.ShowPopupShadow = false;
            this.cmbUtlFinal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbUtlFinal.Size = new System.Drawing.Size(57, 20);
            this.cmbUtlFinal.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(532, 39);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(82, 14);
            this.label5.TabIndex = 376;
            this.label5.Text = "Usa Digito Final";
            // 
            // txtMargemLucro3
            // 
            this.txtMargemLucro3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMargemLucro3.EditValue = "0";
            this.txtMargemLucro3.EnterMoveNextControl = true;
            this.txtMargemLucro3.Location = new System.Drawing.Point(492, 99);
            this.txtMargemLucro3.Name = "txtMargemLucro3";
            this.txtMargemLucro3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMargemLucro3.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMargemLucro3.Properties.Appearance.Options.UseBackColor = true;
            this.txtMargemLucro3.Properties.Appearance.Options.UseForeColor = true;
            this.txtMargemLucro3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMargemLucro3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMargemLucro3.Properties.Mask.EditMask = "f2";
            this.txtMargemLucro3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMargemLucro3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMargemLucro3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMargemLucro3.Size = new System.Drawing.Size(80, 20);
            this.txtMargemLucro3.TabIndex = 17;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Cursor = System.Windows.Forms.Cursors.Default;
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(393, 101);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label13.Size = new System.Drawing.Size(96, 16);
            this.label13.TabIndex = 374;
            this.label13.Text = "Margem Lucro 3";
            // 
            // txtMargemLucro2
            // 
            this.txtMargemLucro2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMargemLucro2.EditValue = "0";
            this.txtMargemLucro2.EnterMoveNextControl = true;
            this.txtMargemLucro2.Location = new System.Drawing.Point(302, 97);
            this.txtMargemLucro2.Name = "txtMargemLucro2";
            this.txtMargemLucro2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMargemLucro2.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMargemLucro2.Properties.Appearance.Options.UseBackColor = true;
            this.txtMargemLucro2.Properties.Appearance.Options.UseForeColor = true;
            this.txtMargemLucro2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMargemLucro2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMargemLucro2.Properties.Mask.EditMask = "f2";
            this.txtMargemLucro2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMargemLucro2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMargemLucro2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMargemLucro2.Size = new System.Drawing.Size(80, 20);
            this.txtMargemLucro2.TabIndex = 16;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Cursor = System.Windows.Forms.Cursors.Default;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(210, 100);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label11.Size = new System.Drawing.Size(86, 16);
            this.label11.TabIndex = 372;
            this.label11.Text = "Margem Lucro 2";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.panel1.Controls.Add(this.txtPercCalcMaximo);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.cmbRefCalcMax);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Location = new System.Drawing.Point(378, 59);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(418, 30);
            this.panel1.TabIndex = 370;
            // 
            // txtPercCalcMaximo
            // 
            this.txtPercCalcMaximo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPercCalcMaximo.EditValue = "0";
            this.txtPercCalcMaximo.EnterMoveNextControl = true;
            this.txtPercCalcMaximo.Location = new System.Drawing.Point(328, 4);
            this.txtPercCalcMaximo.Name = "txtPercCalcMaximo";
            this.txtPercCalcMaximo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPercCalcMaximo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPercCalcMaximo.Properties.Appearance.Options.UseBackColor = true;
            this.txtPercCalcMaximo.Properties.Appearance.Options.UseForeColor = true;
            this.txtPercCalcMaximo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPercCalcMaximo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPercCalcMaximo.Properties.Mask.EditMask = "f2";
            this.txtPercCalcMaximo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPercCalcMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPercCalcMaximo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPercCalcMaximo.Size = new System.Drawing.Size(80, 20);
            this.txtPercCalcMaximo.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(279, 7);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label10.Size = new System.Drawing.Size(60, 16);
            this.label10.TabIndex = 369;
            this.label10.Text = "Somar %";
            // 
            // cmbRefCalcMax
            // 
            this.cmbRefCalcMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRefCalcMax.FormattingEnabled = true;
            this.cmbRefCalcMax.Items.AddRange(new object[] {
            "",
            "PrecoCusto",
            "PrecoFabrica",
            "PrecoMaximo"});
            this.cmbRefCalcMax.Location = new System.Drawing.Point(154, 6);
            this.cmbRefCalcMax.Name = "cmbRefCalcMax";
            this.cmbRefCalcMax.Size = new System.Drawing.Size(119, 21);
            this.cmbRefCalcMax.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(0, 9);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label8.Size = new System.Drawing.Size(148, 18);
            this.label8.TabIndex = 366;
            this.label8.Text = "Calculo P.Maximo Referencia";
            // 
            // btnAlterarPrecos
            // 
            this.btnAlterarPrecos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAlterarPrecos.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAlterarPrecos.Image = global::Soldaren.Properties.Resources._24X24Busca;
            this.btnAlterarPrecos.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnAlterarPrecos.Location = new System.Drawing.Point(174, 96);
            this.btnAlterarPrecos.Name = "btnAlterarPrecos";
            this.btnAlterarPrecos.Size = new System.Drawing.Size(33, 22);
            this.btnAlterarPrecos.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAlterarPrecos.TabIndex = 365;
            this.btnAlterarPrecos.Tooltip = "Vizualizar alterações de preço";
            this.btnAlterarPrecos.Click += new System.EventHandler(this.btnAlterarPrecos_Click);
            // 
            // cmbTipoMArgem
            // 
            this.cmbTipoMArgem.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbTipoMArgem.EnterMoveNextControl = true;
            this.cmbTipoMArgem.Location = new System.Drawing.Point(289, 67);
            this.cmbTipoMArgem.Name = "cmbTipoMArgem";
            this.cmbTipoMArgem.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTipoMArgem.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTipoMArgem.Properties.Appearance.Options.UseBackColor = true;
            this.cmbTipoMArgem.Properties.Appearance.Options.UseForeColor = true;
            this.cmbTipoMArgem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoMArgem.Properties.DropDownRows = 2;
            this.cmbTipoMArgem.Properties.NullText = "";
            this.cmbTipoMArgem.Properties.PopupFormMinSize = new System.Drawing.Size(27, 0);
            this.cmbTipoMArgem.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbTipoMArgem.Properties.ShowFooter = false;
            this.cmbTipoMArgem.Properties.ShowHeader = false;
            this.cmbTipoMArgem.Properties.ShowPopupShadow = false;
            this.cmbTipoMArgem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbTipoMArgem.Size = new System.Drawing.Size(83, 20);
            this.cmbTipoMArgem.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(210, 70);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(73, 18);
            this.label6.TabIndex = 364;
            this.label6.Text = "Tipo Margem";
            // 
            // chkAbaixaPreco
            // 
            this.chkAbaixaPreco.AutoSize = true;
            this.chkAbaixaPreco.BackColor = System.Drawing.Color.Transparent;
            this.chkAbaixaPreco.Location = new System.Drawing.Point(137, 39);
            this.chkAbaixaPreco.Name = "chkAbaixaPreco";
            this.chkAbaixaPreco.Size = new System.Drawing.Size(92, 17);
            this.chkAbaixaPreco.TabIndex = 6;
            this.chkAbaixaPreco.Text = "Abaixar Preco";
            this.chkAbaixaPreco.UseVisualStyleBackColor = false;
            // 
            // cmbPrecoRef
            // 
            this.cmbPrecoRef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrecoRef.FormattingEnabled = true;
            this.cmbPrecoRef.Items.AddRange(new object[] {
            "PrecoCusto",
            "PrecoFabrica",
            "PrecoMaximo"});
            this.cmbPrecoRef.Location = new System.Drawing.Point(85, 67);
            this.cmbPrecoRef.Name = "cmbPrecoRef";
            this.cmbPrecoRef.Size = new System.Drawing.Size(119, 21);
            this.cmbPrecoRef.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(7, 71);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(72, 18);
            this.label4.TabIndex = 358;
            this.label4.Text = "P. Referencia";
            // 
            // cmbAgrupador
            // 
            this.cmbAgrupador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupador.FormattingEnabled = true;
            this.cmbAgrupador.Items.AddRange(new object[] {
            "G1",
            "G2"});
            this.cmbAgrupador.Location = new System.Drawing.Point(620, 10);
            this.cmbAgrupador.Name = "cmbAgrupador";
            this.cmbAgrupador.Size = new System.Drawing.Size(48, 21);
            this.cmbAgrupador.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(556, 13);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(58, 15);
            this.label3.TabIndex = 356;
            this.label3.Text = "Agrupador";
            // 
            // cmbTipoComi
            // 
            this.cmbTipoComi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoComi.FormattingEnabled = true;
            this.cmbTipoComi.Items.AddRange(new object[] {
            "%",
            "$"});
            this.cmbTipoComi.Location = new System.Drawing.Point(492, 10);
            this.cmbTipoComi.Name = "cmbTipoComi";
            this.cmbTipoComi.Size = new System.Drawing.Size(48, 21);
            this.cmbTipoComi.TabIndex = 3;
            // 
            // cmbArredondamento
            // 
            this.cmbArredondamento.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbArredondamento.EnterMoveNextControl = true;
            this.cmbArredondamento.Location = new System.Drawing.Point(327, 36);
            this.cmbArredondamento.Name = "cmbArredondamento";
            this.cmbArredondamento.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbArredondamento.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbArredondamento.Properties.Appearance.Options.UseBackColor = true;
            this.cmbArredondamento.Properties.Appearance.Options.UseForeColor = true;
            this.cmbArredondamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArredondamento.Properties.DropDownRows = 2;
            this.cmbArredondamento.Properties.NullText = "";
            this.cmbArredondamento.Properties.PopupFormMinSize = new System.Drawing.Size(27, 0);
            this.cmbArredondamento.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbArredondamento.Properties.ShowFooter = false;
            this.cmbArredondamento.Properties.ShowHeader = false;
            this.cmbArredondamento.Properties.ShowPopupShadow = false;
            this.cmbArredondamento.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbArredondamento.Size = new System.Drawing.Size(57, 20);
            this.cmbArredondamento.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(235, 40);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(86, 17);
            this.label2.TabIndex = 354;
            this.label2.Text = "Arredondamento";
            // 
            // cmbAlteraPreco
            // 
            this.cmbAlteraPreco.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbAlteraPreco.EnterMoveNextControl = true;
            this.cmbAlteraPreco.Location = new System.Drawing.Point(74, 39);
            this.cmbAlteraPreco.Name = "cmbAlteraPreco";
            this.cmbAlteraPreco.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAlteraPreco.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbAlteraPreco.Properties.Appearance.Options.UseBackColor = true;
            this.cmbAlteraPreco.Properties.Appearance.Options.UseForeColor = true;
            this.cmbAlteraPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAlteraPreco.Properties.DropDownRows = 2;
            this.cmbAlteraPreco.Properties.NullText = "";
            this.cmbAlteraPreco.Properties.PopupFormMinSize = new System.Drawing.Size(27, 0);
            this.cmbAlteraPreco.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbAlteraPreco.Properties.ShowFooter = false;
            this.cmbAlteraPreco.Properties.ShowHeader = false;
            this.cmbAlteraPreco.Properties.ShowPopupShadow = false;
            this.cmbAlteraPreco.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbAlteraPreco.Size = new System.Drawing.Size(57, 20);
            this.cmbAlteraPreco.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Cursor = System.Windows.Forms.Cursors.Default;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(7, 39);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label12.Size = new System.Drawing.Size(65, 17);
            this.label12.TabIndex = 352;
            this.label12.Text = "Altera Preço";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(411, 14);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(95, 16);
            this.label1.TabIndex = 349;
            this.label1.Text = "Tipo Comissão";
            // 
            // txtMargemLucro
            // 
            this.txtMargemLucro.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMargemLucro.EditValue = "0";
            this.txtMargemLucro.EnterMoveNextControl = true;
            this.txtMargemLucro.Location = new System.Drawing.Point(88, 98);
            this.txtMargemLucro.Name = "txtMargemLucro";
            this.txtMargemLucro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMargemLucro.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMargemLucro.Properties.Appearance.Options.UseBackColor = true;
            this.txtMargemLucro.Properties.Appearance.Options.UseForeColor = true;
            this.txtMargemLucro.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMargemLucro.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMargemLucro.Properties.Mask.EditMask = "f2";
            this.txtMargemLucro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMargemLucro.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMargemLucro.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMargemLucro.Size = new System.Drawing.Size(80, 20);
            this.txtMargemLucro.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(390, 39);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label9.Size = new System.Drawing.Size(83, 16);
            this.label9.TabIndex = 347;
            this.label9.Text = "Valor.Arred";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(7, 100);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(75, 16);
            this.label7.TabIndex = 343;
            this.label7.Text = "Margem Lucro";
            // 
            // txtCodPrecificacao
            // 
            this.txtCodPrecificacao.EditValue = "0";
            this.txtCodPrecificacao.Enabled = false;
            this.txtCodPrecificacao.EnterMoveNextControl = true;
            this.txtCodPrecificacao.Location = new System.Drawing.Point(64, 11);
            this.txtCodPrecificacao.Name = "txtCodPrecificacao";
            this.txtCodPrecificacao.Properties.Mask.EditMask = "f0";
            this.txtCodPrecificacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCodPrecificacao.Properties.MaxLength = 8;
            this.txtCodPrecificacao.Size = new System.Drawing.Size(67, 20);
            this.txtCodPrecificacao.TabIndex = 0;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDescricao.EnterMoveNextControl = true;
            this.txtDescricao.Location = new System.Drawing.Point(200, 11);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDescricao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescricao.Properties.Appearance.Options.UseForeColor = true;
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Properties.MaxLength = 40;
            this.txtDescricao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDescricao.Size = new System.Drawing.Size(205, 20);
            this.txtDescricao.TabIndex = 1;
            this.txtDescricao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // SkinLabel39
            // 
            this.SkinLabel39.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel39.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel39.Location = new System.Drawing.Point(137, 14);
            this.SkinLabel39.Name = "SkinLabel39";
            this.SkinLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel39.Size = new System.Drawing.Size(89, 17);
            this.SkinLabel39.TabIndex = 292;
            this.SkinLabel39.Text = "Descrição";
            // 
            // LblCodigoProduto
            // 
            this.LblCodigoProduto.BackColor = System.Drawing.Color.Transparent;
            this.LblCodigoProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.LblCodigoProduto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblCodigoProduto.Location = new System.Drawing.Point(5, 14);
            this.LblCodigoProduto.Name = "LblCodigoProduto";
            this.LblCodigoProduto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LblCodigoProduto.Size = new System.Drawing.Size(57, 17);
            this.LblCodigoProduto.TabIndex = 294;
            this.LblCodigoProduto.Text = "Cód.Precif";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(3, 132);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(651, 25);
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 331;
            this.panelEx1.Text = " Lista Precificação";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Image = ((System.Drawing.Image)(resources.GetObject("labelX1.Image")));
            this.labelX1.Location = new System.Drawing.Point(333, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(315, 20);
            this.labelX1.TabIndex = 10015;
            this.labelX1.Text = "Para alterar um Item dê dois cliques no item no Grid abaixo.";
            // 
            // gridPrecificacaoSoldaren
            // 
            this.gridPrecificacaoSoldaren.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridPrecificacaoSoldaren.AlternatingColors = true;
            this.gridPrecificacaoSoldaren.BackColor = System.Drawing.Color.White;
            this.gridPrecificacaoSoldaren.CardViewGridlines = Janus.Windows.GridEX.CardViewGridlines.FieldsOnly;
            this.gridPrecificacaoSoldaren.CardWidth = 200;
            this.gridPrecificacaoSoldaren.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.gridPrecificacaoSoldaren.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridPrecificacaoSoldaren.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridPrecificacaoSoldaren.ExpandableCards = false;
            this.gridPrecificacaoSoldaren.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridPrecificacaoSoldaren.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridPrecificacaoSoldaren.GridLines = Janus.Windows.GridEX.GridLines.Default;
            this.gridPrecificacaoSoldaren.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridPrecificacaoSoldaren.GroupByBoxVisible = false;
            this.gridPrecificacaoSoldaren.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.gridPrecificacaoSoldaren.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            gridPrecificacaoSoldaren_Layout_0.Description = "tes";
            gridPrecificacaoSoldaren_Layout_0.IsCurrentLayout = true;
            gridPrecificacaoSoldaren_Layout_0.Key = "Grid1";
            gridPrecificacaoSoldaren_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridPrecificacaoSoldaren_Layout_0_Reference_0.Instance")));
            gridPrecificacaoSoldaren_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridPrecificacaoSoldaren_Layout_0_Reference_1.Instance")));
            gridPrecificacaoSoldaren_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridPrecificacaoSoldaren_Layout_0_Reference_0,
            gridPrecificacaoSoldaren_Layout_0_Reference_1});
            gridPrecificacaoSoldaren_Layout_0.LayoutString = resources.GetString("gridPrecificacaoSoldaren_Layout_0.LayoutString");
            this.gridPrecificacaoSoldaren.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridPrecificacaoSoldaren_Layout_0});
            this.gridPrecificacaoSoldaren.Location = new System.Drawing.Point(2, 316);
            this.gridPrecificacaoSoldaren.Name = "gridPrecificacaoSoldaren";
            this.gridPrecificacaoSoldaren.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridPrecificacaoSoldaren.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridPrecificacaoSoldaren.SelectedFormatStyle.BackgroundImage")));
            this.gridPrecificacaoSoldaren.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridPrecificacaoSoldaren.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridPrecificacaoSoldaren.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridPrecificacaoSoldaren.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridPrecificacaoSoldaren.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridPrecificacaoSoldaren.Size = new System.Drawing.Size(651, 160);
            this.gridPrecificacaoSoldaren.TabIndex = 334;
            this.gridPrecificacaoSoldaren.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridPrecificacaoSoldaren.UseGroupRowSelector = true;
            this.gridPrecificacaoSoldaren.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // gridPrecificacao
            // 
            this.gridPrecificacao.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridPrecificacao.AlternatingColors = true;
            this.gridPrecificacao.BackColor = System.Drawing.Color.White;
            this.gridPrecificacao.CardViewGridlines = Janus.Windows.GridEX.CardViewGridlines.FieldsOnly;
            this.gridPrecificacao.CardWidth = 200;
            this.gridPrecificacao.CausesValidation = false;
            this.gridPrecificacao.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.gridPrecificacao.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridPrecificacao.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridPrecificacao.ExpandableCards = false;
            this.gridPrecificacao.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridPrecificacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridPrecificacao.GridLines = Janus.Windows.GridEX.GridLines.Default;
            this.gridPrecificacao.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridPrecificacao.GroupByBoxVisible = false;
            this.gridPrecificacao.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.gridPrecificacao.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            gridPrecificacao_Layout_0.Description = "tes";
            gridPrecificacao_Layout_0.IsCurrentLayout = true;
            gridPrecificacao_Layout_0.Key = "Grid1";
            gridPrecificacao_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridPrecificacao_Layout_0_Reference_0.Instance")));
            gridPrecificacao_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridPrecificacao_Layout_0_Reference_1.Instance")));
            gridPrecificacao_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridPrecificacao_Layout_0_Reference_0,
            gridPrecificacao_Layout_0_Reference_1});
            gridPrecificacao_Layout_0.LayoutString = resources.GetString("gridPrecificacao_Layout_0.LayoutString");
            this.gridPrecificacao.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridPrecificacao_Layout_0});
            this.gridPrecificacao.Location = new System.Drawing.Point(2, 161);
            this.gridPrecificacao.Name = "gridPrecificacao";
            this.gridPrecificacao.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridPrecificacao.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridPrecificacao.SelectedFormatStyle.BackgroundImage")));
            this.gridPrecificacao.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridPrecificacao.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridPrecificacao.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridPrecificacao.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridPrecificacao.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridPrecificacao.Size = new System.Drawing.Size(651, 153);
            this.gridPrecificacao.TabIndex = 335;
            this.gridPrecificacao.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridPrecificacao.UseGroupRowSelector = true;
            this.gridPrecificacao.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.gridPrecificacao.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridProdPrecificacao_RowDoubleClick);
            this.gridPrecificacao.CurrentCellChanged += new System.EventHandler(this.gridPrecificacao_CurrentCellChanged);
            // 
            // dgFaixaCom
            // 
            this.dgFaixaCom.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgFaixaCom.AlternatingColors = true;
            this.dgFaixaCom.BackColor = System.Drawing.Color.White;
            this.dgFaixaCom.CardViewGridlines = Janus.Windows.GridEX.CardViewGridlines.FieldsOnly;
            this.dgFaixaCom.CardWidth = 200;
            this.dgFaixaCom.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.dgFaixaCom.DataSource = this.bindingSourceFaixasConv;
            this.dgFaixaCom.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dgFaixaCom.ExpandableCards = false;
            this.dgFaixaCom.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgFaixaCom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgFaixaCom.GridLines = Janus.Windows.GridEX.GridLines.Default;
            this.dgFaixaCom.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgFaixaCom.GroupByBoxVisible = false;
            this.dgFaixaCom.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.dgFaixaCom.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            dgFaixaCom_Layout_0.DataSource = this.bindingSourceFaixasConv;
            dgFaixaCom_Layout_0.Description = "tes";
            dgFaixaCom_Layout_0.IsCurrentLayout = true;
            dgFaixaCom_Layout_0.Key = "Grid1";
            dgFaixaCom_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgFaixaCom_Layout_0_Reference_0.Instance")));
            dgFaixaCom_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgFaixaCom_Layout_0_Reference_1.Instance")));
            dgFaixaCom_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgFaixaCom_Layout_0_Reference_0,
            dgFaixaCom_Layout_0_Reference_1});
            dgFaixaCom_Layout_0.LayoutString = resources.GetString("dgFaixaCom_Layout_0.LayoutString");
            this.dgFaixaCom.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgFaixaCom_Layout_0});
            this.dgFaixaCom.Location = new System.Drawing.Point(657, 132);
            this.dgFaixaCom.Name = "dgFaixaCom";
            this.dgFaixaCom.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgFaixaCom.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgFaixaCom.SelectedFormatStyle.BackgroundImage")));
            this.dgFaixaCom.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgFaixaCom.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgFaixaCom.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgFaixaCom.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgFaixaCom.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgFaixaCom.Size = new System.Drawing.Size(278, 245);
            this.dgFaixaCom.TabIndex = 336;
            this.dgFaixaCom.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgFaixaCom.UseGroupRowSelector = true;
            this.dgFaixaCom.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.dgFaixaCom.RecordAdded += new System.EventHandler(this.dgFaixaCom_RecordAdded);
            this.dgFaixaCom.AddingRecord += new System.ComponentModel.CancelEventHandler(this.dgFaixaCom_AddingRecord);
            this.dgFaixaCom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgFaixaCom_KeyDown);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Image = ((System.Drawing.Image)(resources.GetObject("labelX2.Image")));
            this.labelX2.Location = new System.Drawing.Point(657, 383);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(278, 20);
            this.labelX2.TabIndex = 10016;
            this.labelX2.Text = "Tipos de Faixa: ";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(657, 405);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(222, 23);
            this.labelX3.TabIndex = 10017;
            this.labelX3.Text = "Desconto ate 0 - Desconto do cadastro ";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(657, 430);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(222, 23);
            this.labelX4.TabIndex = 10018;
            this.labelX4.Text = "Desconto ate 100 - Ultima Comissão";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Image = ((System.Drawing.Image)(resources.GetObject("labelX5.Image")));
            this.labelX5.Location = new System.Drawing.Point(657, 455);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(278, 20);
            this.labelX5.TabIndex = 10019;
            this.labelX5.Text = "Se existir so uma comissão usar so o 100";
            // 
            // superTabControl1
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Location = new System.Drawing.Point(0, 63);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(947, 515);
            this.superTabControl1.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.TabIndex = 10020;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2});
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "Dados Gerais";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.labelX5);
            this.superTabControlPanel1.Controls.Add(this.labelX4);
            this.superTabControlPanel1.Controls.Add(this.labelX3);
            this.superTabControlPanel1.Controls.Add(this.labelX2);
            this.superTabControlPanel1.Controls.Add(this.dgFaixaCom);
            this.superTabControlPanel1.Controls.Add(this.gridPrecificacao);
            this.superTabControlPanel1.Controls.Add(this.gridPrecificacaoSoldaren);
            this.superTabControlPanel1.Controls.Add(this.panelEx1);
            this.superTabControlPanel1.Controls.Add(this.expPanelCadastro);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(947, 490);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "Dados Loja";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.labelX6);
            this.superTabControlPanel2.Controls.Add(this.dgLimiteDes);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(947, 490);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // dgLimiteDes
            // 
            this.dgLimiteDes.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgLimiteDes.AlternatingColors = true;
            this.dgLimiteDes.BackColor = System.Drawing.Color.White;
            this.dgLimiteDes.CardViewGridlines = Janus.Windows.GridEX.CardViewGridlines.FieldsOnly;
            this.dgLimiteDes.CardWidth = 200;
            this.dgLimiteDes.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.dgLimiteDes.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgLimiteDes.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dgLimiteDes.ExpandableCards = false;
            this.dgLimiteDes.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgLimiteDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgLimiteDes.GridLines = Janus.Windows.GridEX.GridLines.Default;
            this.dgLimiteDes.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgLimiteDes.GroupByBoxVisible = false;
            this.dgLimiteDes.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.dgLimiteDes.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            dgLimiteDes_Layout_0.Description = "tes";
            dgLimiteDes_Layout_0.IsCurrentLayout = true;
            dgLimiteDes_Layout_0.Key = "Grid1";
            dgLimiteDes_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgLimiteDes_Layout_0_Reference_0.Instance")));
            dgLimiteDes_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgLimiteDes_Layout_0_Reference_1.Instance")));
            dgLimiteDes_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgLimiteDes_Layout_0_Reference_0,
            dgLimiteDes_Layout_0_Reference_1});
            dgLimiteDes_Layout_0.LayoutString = resources.GetString("dgLimiteDes_Layout_0.LayoutString");
            this.dgLimiteDes.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgLimiteDes_Layout_0});
            this.dgLimiteDes.Location = new System.Drawing.Point(6, 3);
            this.dgLimiteDes.Name = "dgLimiteDes";
            this.dgLimiteDes.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgLimiteDes.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridEX1.SelectedFormatStyle.BackgroundImage")));
            this.dgLimiteDes.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgLimiteDes.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridEX1.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgLimiteDes.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgLimiteDes.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgLimiteDes.Size = new System.Drawing.Size(421, 407);
            this.dgLimiteDes.TabIndex = 335;
            this.dgLimiteDes.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgLimiteDes.UseGroupRowSelector = true;
            this.dgLimiteDes.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX6.Image = ((System.Drawing.Image)(resources.GetObject("labelX6.Image")));
            this.labelX6.Location = new System.Drawing.Point(6, 416);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(421, 71);
            this.labelX6.TabIndex = 10020;
            this.labelX6.Text = resources.GetString("labelX6.Text");
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX6.WordWrap = true;
            // 
            // bindingSourceFaixasConv
            // 
            this.bindingSourceFaixasConv.DataSource = typeof(EvveTia.Classes.Produtos.ProdPrecificacaoFaixaCom);
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.txtPesquisaDados;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // frmProdPrecificacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 579);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.bar3);
            this.EnableGlass = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProdPrecificacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro Precificação";
            this.Load += new System.EventHandler(this.frmProdPrecificacao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.bar3.ResumeLayout(false);
            this.expPanelCadastro.ResumeLayout(false);
            this.expPanelCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorArred.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargemLucro4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigitoF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUtlFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargemLucro3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargemLucro2.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPercCalcMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoMArgem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArredondamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlteraPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargemLucro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodPrecificacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPrecificacaoSoldaren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrecificacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgFaixaCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgLimiteDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFaixasConv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnAlterar;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private DevComponents.DotNetBar.ExpandablePanel expPanelCadastro;
        private DevExpress.XtraEditors.ButtonEdit txtCodPrecificacao;
        public DevExpress.XtraEditors.TextEdit txtDescricao;
        public System.Windows.Forms.Label SkinLabel39;
        public System.Windows.Forms.Label LblCodigoProduto;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPesquisaDados;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.LabelX labelX1;
        public System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.TextEdit txtMargemLucro;
        private DevExpress.XtraEditors.LookUpEdit cmbArredondamento;
        public System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LookUpEdit cmbAlteraPreco;
        public System.Windows.Forms.Label label12;
        private Janus.Windows.GridEX.GridEX gridPrecificacaoSoldaren;
        private Janus.Windows.GridEX.GridEX gridPrecificacao;
        private DevComponents.DotNetBar.ButtonItem btnExcluir;
        private System.Windows.Forms.ComboBox cmbTipoComi;
        private System.Windows.Forms.ComboBox cmbAgrupador;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbPrecoRef;
        public System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.LookUpEdit cmbTipoMArgem;
        public System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkAbaixaPreco;
        private DevComponents.DotNetBar.ButtonX btnAlterarPrecos;
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraEditors.TextEdit txtPercCalcMaximo;
        public System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbRefCalcMax;
        public System.Windows.Forms.Label label8;
        public DevExpress.XtraEditors.TextEdit txtMargemLucro3;
        public System.Windows.Forms.Label label13;
        public DevExpress.XtraEditors.TextEdit txtMargemLucro2;
        public System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.GridEX dgFaixaCom;
        private System.Windows.Forms.BindingSource bindingSourceFaixasConv;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        public DevExpress.XtraEditors.TextEdit txtDigitoF;
        public System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.LookUpEdit cmbUtlFinal;
        public System.Windows.Forms.Label label5;
        public DevExpress.XtraEditors.TextEdit txtMargemLucro4;
        public System.Windows.Forms.Label label15;
        public DevExpress.XtraEditors.TextEdit txtValorArred;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private Janus.Windows.GridEX.GridEX dgLimiteDes;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.LabelX labelX6;
    }
}
