namespace Soldaren.Pessoa
{
    partial class FrmGrupoMeta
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGrupoMeta));
            Janus.Windows.GridEX.GridEXLayout gridPrecificacao_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridPrecificacao_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridPrecificacao_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCodGrupo = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbPrecificacao = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.expPanelCadastro = new DevComponents.DotNetBar.ExpandablePanel();
            this.txtMetaG2 = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMetaG1 = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCadLojaExcluir = new DevComponents.DotNetBar.ButtonX();
            this.btnCadLojaIncluir = new DevComponents.DotNetBar.ButtonX();
            this.cmbAgrupador = new System.Windows.Forms.ComboBox();
            this.lblEmpresaOrigem = new System.Windows.Forms.Label();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel39 = new System.Windows.Forms.Label();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem();
            this.btnNovo = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonItem();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.btnExcluir = new DevComponents.DotNetBar.ButtonItem();
            this.gridPrecificacao = new Janus.Windows.GridEX.GridEX();
            this.cmbTipo = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrecificacao.Properties)).BeginInit();
            this.expPanelCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaG2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaG1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrecificacao)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Image = ((System.Drawing.Image)(resources.GetObject("labelX1.Image")));
            this.labelX1.Location = new System.Drawing.Point(6, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(315, 20);
            this.labelX1.TabIndex = 10016;
            this.labelX1.Text = "Para alterar um Item dê dois cliques no item no Grid acima.";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 368);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(518, 27);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 337;
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(272, 56);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(73, 17);
            this.label5.TabIndex = 10034;
            this.label5.Text = "Agrupador";
            // 
            // txtCodGrupo
            // 
            this.txtCodGrupo.EditValue = "";
            this.txtCodGrupo.Enabled = false;
            this.txtCodGrupo.EnterMoveNextControl = true;
            this.txtCodGrupo.Location = new System.Drawing.Point(83, 31);
            this.txtCodGrupo.Name = "txtCodGrupo";
            this.txtCodGrupo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodGrupo.Properties.MaxLength = 5;
            this.txtCodGrupo.Size = new System.Drawing.Size(91, 20);
            this.txtCodGrupo.TabIndex = 10031;
            // 
            // cmbPrecificacao
            // 
            this.cmbPrecificacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbPrecificacao.EnterMoveNextControl = true;
            this.cmbPrecificacao.Location = new System.Drawing.Point(83, 54);
            this.cmbPrecificacao.Name = "cmbPrecificacao";
            this.cmbPrecificacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPrecificacao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPrecificacao.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPrecificacao.Properties.Appearance.Options.UseForeColor = true;
            this.cmbPrecificacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrecificacao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodPrecificacao", "Código", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DescricaoPrecificacao", "Nome", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbPrecificacao.Properties.DropDownRows = 4;
            this.cmbPrecificacao.Properties.NullText = "";
            this.cmbPrecificacao.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            this.cmbPrecificacao.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.cmbPrecificacao.Properties.PopupSizeable = false;
            this.cmbPrecificacao.Properties.ShowFooter = false;
            this.cmbPrecificacao.Properties.ShowHeader = false;
            this.cmbPrecificacao.Properties.ShowPopupShadow = false;
            this.cmbPrecificacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbPrecificacao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbPrecificacao.Size = new System.Drawing.Size(183, 20);
            this.cmbPrecificacao.TabIndex = 2;
            this.cmbPrecificacao.Tag = "NO";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(5, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 21);
            this.label1.TabIndex = 10026;
            this.label1.Text = "Precificação";
            // 
            // expPanelCadastro
            // 
            this.expPanelCadastro.CanvasColor = System.Drawing.SystemColors.Control;
            this.expPanelCadastro.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expPanelCadastro.Controls.Add(this.cmbTipo);
            this.expPanelCadastro.Controls.Add(this.label6);
            this.expPanelCadastro.Controls.Add(this.txtMetaG2);
            this.expPanelCadastro.Controls.Add(this.label4);
            this.expPanelCadastro.Controls.Add(this.txtMetaG1);
            this.expPanelCadastro.Controls.Add(this.label3);
            this.expPanelCadastro.Controls.Add(this.label2);
            this.expPanelCadastro.Controls.Add(this.btnCadLojaExcluir);
            this.expPanelCadastro.Controls.Add(this.btnCadLojaIncluir);
            this.expPanelCadastro.Controls.Add(this.cmbAgrupador);
            this.expPanelCadastro.Controls.Add(this.label5);
            this.expPanelCadastro.Controls.Add(this.txtCodGrupo);
            this.expPanelCadastro.Controls.Add(this.cmbPrecificacao);
            this.expPanelCadastro.Controls.Add(this.label1);
            this.expPanelCadastro.Controls.Add(this.lblEmpresaOrigem);
            this.expPanelCadastro.Controls.Add(this.panelEx4);
            this.expPanelCadastro.Controls.Add(this.txtDescricao);
            this.expPanelCadastro.Controls.Add(this.SkinLabel39);
            this.expPanelCadastro.DisabledBackColor = System.Drawing.Color.Empty;
            this.expPanelCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.expPanelCadastro.Location = new System.Drawing.Point(0, 57);
            this.expPanelCadastro.Name = "expPanelCadastro";
            this.expPanelCadastro.Size = new System.Drawing.Size(518, 109);
            this.expPanelCadastro.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expPanelCadastro.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expPanelCadastro.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expPanelCadastro.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expPanelCadastro.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expPanelCadastro.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.expPanelCadastro.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expPanelCadastro.Style.GradientAngle = 90;
            this.expPanelCadastro.TabIndex = 335;
            this.expPanelCadastro.TitleHeight = 0;
            this.expPanelCadastro.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expPanelCadastro.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expPanelCadastro.TitleStyle.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.expPanelCadastro.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expPanelCadastro.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expPanelCadastro.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expPanelCadastro.TitleStyle.GradientAngle = 90;
            this.expPanelCadastro.TitleText = "         Dados Cadastro";
            // 
            // txtMetaG2
            // 
            this.txtMetaG2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMetaG2.EnterMoveNextControl = true;
            this.txtMetaG2.Location = new System.Drawing.Point(233, 80);
            this.txtMetaG2.Name = "txtMetaG2";
            this.txtMetaG2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMetaG2.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMetaG2.Properties.Appearance.Options.UseBackColor = true;
            this.txtMetaG2.Properties.Appearance.Options.UseForeColor = true;
            this.txtMetaG2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMetaG2.Properties.MaxLength = 30;
            this.txtMetaG2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMetaG2.Size = new System.Drawing.Size(88, 20);
            this.txtMetaG2.TabIndex = 10042;
            this.txtMetaG2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(206, 83);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(25, 17);
            this.label4.TabIndex = 10041;
            this.label4.Text = "G2";
            // 
            // txtMetaG1
            // 
            this.txtMetaG1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMetaG1.EnterMoveNextControl = true;
            this.txtMetaG1.Location = new System.Drawing.Point(112, 80);
            this.txtMetaG1.Name = "txtMetaG1";
            this.txtMetaG1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMetaG1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMetaG1.Properties.Appearance.Options.UseBackColor = true;
            this.txtMetaG1.Properties.Appearance.Options.UseForeColor = true;
            this.txtMetaG1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMetaG1.Properties.MaxLength = 30;
            this.txtMetaG1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMetaG1.Size = new System.Drawing.Size(88, 20);
            this.txtMetaG1.TabIndex = 10040;
            this.txtMetaG1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(81, 83);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(25, 17);
            this.label3.TabIndex = 10039;
            this.label3.Text = "G1";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 10038;
            this.label2.Text = "Meta Grupo";
            // 
            // btnCadLojaExcluir
            // 
            this.btnCadLojaExcluir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCadLojaExcluir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCadLojaExcluir.Image = ((System.Drawing.Image)(resources.GetObject("btnCadLojaExcluir.Image")));
            this.btnCadLojaExcluir.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnCadLojaExcluir.Location = new System.Drawing.Point(467, 78);
            this.btnCadLojaExcluir.Name = "btnCadLojaExcluir";
            this.btnCadLojaExcluir.Size = new System.Drawing.Size(33, 22);
            this.btnCadLojaExcluir.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCadLojaExcluir.TabIndex = 10037;
            this.btnCadLojaExcluir.Click += new System.EventHandler(this.btnCadLojaExcluir_Click);
            // 
            // btnCadLojaIncluir
            // 
            this.btnCadLojaIncluir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCadLojaIncluir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCadLojaIncluir.Image = ((System.Drawing.Image)(resources.GetObject("btnCadLojaIncluir.Image")));
            this.btnCadLojaIncluir.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnCadLojaIncluir.Location = new System.Drawing.Point(428, 78);
            this.btnCadLojaIncluir.Name = "btnCadLojaIncluir";
            this.btnCadLojaIncluir.Size = new System.Drawing.Size(33, 22);
            this.btnCadLojaIncluir.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCadLojaIncluir.TabIndex = 10036;
            this.btnCadLojaIncluir.Click += new System.EventHandler(this.btnCadLojaIncluir_Click);
            // 
            // cmbAgrupador
            // 
            this.cmbAgrupador.FormattingEnabled = true;
            this.cmbAgrupador.Items.AddRange(new object[] {
            "G1",
            "G2"});
            this.cmbAgrupador.Location = new System.Drawing.Point(329, 53);
            this.cmbAgrupador.Name = "cmbAgrupador";
            this.cmbAgrupador.Size = new System.Drawing.Size(53, 21);
            this.cmbAgrupador.TabIndex = 10035;
            // 
            // lblEmpresaOrigem
            // 
            this.lblEmpresaOrigem.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpresaOrigem.ForeColor = System.Drawing.Color.Black;
            this.lblEmpresaOrigem.Location = new System.Drawing.Point(5, 33);
            this.lblEmpresaOrigem.Name = "lblEmpresaOrigem";
            this.lblEmpresaOrigem.Size = new System.Drawing.Size(59, 21);
            this.lblEmpresaOrigem.TabIndex = 10024;
            this.lblEmpresaOrigem.Text = "CodGrupo";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(518, 25);
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 329;
            this.panelEx4.Text = " Dados Cadastro";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDescricao.EnterMoveNextControl = true;
            this.txtDescricao.Location = new System.Drawing.Point(236, 30);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDescricao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescricao.Properties.Appearance.Options.UseForeColor = true;
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Properties.MaxLength = 30;
            this.txtDescricao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDescricao.Size = new System.Drawing.Size(264, 20);
            this.txtDescricao.TabIndex = 1;
            this.txtDescricao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // SkinLabel39
            // 
            this.SkinLabel39.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel39.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel39.Location = new System.Drawing.Point(180, 33);
            this.SkinLabel39.Name = "SkinLabel39";
            this.SkinLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel39.Size = new System.Drawing.Size(63, 17);
            this.SkinLabel39.TabIndex = 292;
            this.SkinLabel39.Text = "Descrição";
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
            // btnNovo
            // 
            this.btnNovo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovo.GlobalName = "bBack";
            this.btnNovo.Image = global::Soldaren.Properties.Resources.novo;
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.BeginGroup = true;
            this.btnConsultar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultar.GlobalName = "bStop";
            this.btnConsultar.Image = global::Soldaren.Properties.Resources.Pesquisa;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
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
            this.btnNovo,
            this.btnGravar,
            this.btnExcluir,
            this.btnConsultar});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(518, 57);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar3.TabIndex = 334;
            this.bar3.TabStop = false;
            this.bar3.Text = "Navigation";
            // 
            // btnExcluir
            // 
            this.btnExcluir.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExcluir.Image = global::Soldaren.Properties.Resources.Symbol_DeleteVST;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // gridPrecificacao
            // 
            this.gridPrecificacao.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridPrecificacao.AlternatingColors = true;
            this.gridPrecificacao.BackColor = System.Drawing.Color.White;
            this.gridPrecificacao.CardViewGridlines = Janus.Windows.GridEX.CardViewGridlines.FieldBoundaries;
            this.gridPrecificacao.CardWidth = 200;
            this.gridPrecificacao.CausesValidation = false;
            this.gridPrecificacao.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.gridPrecificacao.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridPrecificacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridPrecificacao.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextCell;
            this.gridPrecificacao.ExpandableCards = false;
            this.gridPrecificacao.FocusStyle = Janus.Windows.GridEX.FocusStyle.None;
            this.gridPrecificacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridPrecificacao.GridLines = Janus.Windows.GridEX.GridLines.Both;
            this.gridPrecificacao.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridPrecificacao.GroupByBoxVisible = false;
            this.gridPrecificacao.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Mac;
            this.gridPrecificacao.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseFormatStyle;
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
            this.gridPrecificacao.Location = new System.Drawing.Point(0, 166);
            this.gridPrecificacao.Name = "gridPrecificacao";
            this.gridPrecificacao.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridPrecificacao.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridPrecificacao.SelectedFormatStyle.BackgroundImage")));
            this.gridPrecificacao.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Tile;
            this.gridPrecificacao.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridPrecificacao.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridPrecificacao.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Tile;
            this.gridPrecificacao.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridPrecificacao.Size = new System.Drawing.Size(518, 193);
            this.gridPrecificacao.TabIndex = 338;
            this.gridPrecificacao.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridPrecificacao.UseGroupRowSelector = true;
            this.gridPrecificacao.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridPrecificacao.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridPrecificacao_RowDoubleClick);
            // 
            // cmbTipo
            // 
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Items.AddRange(new object[] {
            "MED",
            "PERF"});
            this.cmbTipo.Location = new System.Drawing.Point(428, 52);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(72, 21);
            this.cmbTipo.TabIndex = 10047;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(390, 55);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(51, 18);
            this.label6.TabIndex = 10046;
            this.label6.Text = "Tipo";
            // 
            // FrmGrupoMeta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 395);
            this.Controls.Add(this.gridPrecificacao);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.expPanelCadastro);
            this.Controls.Add(this.bar3);
            this.DoubleBuffered = true;
            this.Name = "FrmGrupoMeta";
            this.Text = "Cadastro de grupo de meta";
            this.Load += new System.EventHandler(this.FrmGrupoMeta_Load);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrecificacao.Properties)).EndInit();
            this.expPanelCadastro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaG2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaG1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrecificacao)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        public System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.ButtonEdit txtCodGrupo;
        private DevExpress.XtraEditors.LookUpEdit cmbPrecificacao;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ExpandablePanel expPanelCadastro;
        private System.Windows.Forms.Label lblEmpresaOrigem;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        public DevExpress.XtraEditors.TextEdit txtDescricao;
        public System.Windows.Forms.Label SkinLabel39;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private DevComponents.DotNetBar.Bar bar3;
        private System.Windows.Forms.ComboBox cmbAgrupador;
        private DevComponents.DotNetBar.ButtonX btnCadLojaExcluir;
        private DevComponents.DotNetBar.ButtonX btnCadLojaIncluir;
        private Janus.Windows.GridEX.GridEX gridPrecificacao;
        private DevComponents.DotNetBar.ButtonItem btnExcluir;
        public DevExpress.XtraEditors.TextEdit txtMetaG2;
        public System.Windows.Forms.Label label4;
        public DevExpress.XtraEditors.TextEdit txtMetaG1;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbTipo;
        public System.Windows.Forms.Label label6;
    }
}
