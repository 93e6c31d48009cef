namespace Soldaren.Produtos
{
    partial class frmProdGrupo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProdGrupo));
            Janus.Windows.GridEX.GridEXLayout gridGrupo_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridGrupo_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridGrupo_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.txtPesquisaDados = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnNovo = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem();
            this.btnAlterar = new DevComponents.DotNetBar.ButtonItem();
            this.btnExcluir = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.expPanelCadastro = new DevComponents.DotNetBar.ExpandablePanel();
            this.txtCodGrupo = new DevExpress.XtraEditors.ButtonEdit();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel39 = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.gridGrupo = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.bar3.SuspendLayout();
            this.expPanelCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGrupo)).BeginInit();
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
            this.bar3.Size = new System.Drawing.Size(675, 57);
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
            this.txtPesquisaDados.Size = new System.Drawing.Size(187, 23);
            this.txtPesquisaDados.TabIndex = 336;
            this.txtPesquisaDados.WatermarkColor = System.Drawing.Color.FromArgb(149, 190, 223);
            this.txtPesquisaDados.WatermarkText = "Informe o Descrição ou Código";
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
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.txtPesquisaDados;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // expPanelCadastro
            // 
            this.expPanelCadastro.CanvasColor = System.Drawing.SystemColors.Control;
            this.expPanelCadastro.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expPanelCadastro.Controls.Add(this.txtCodGrupo);
            this.expPanelCadastro.Controls.Add(this.panelEx4);
            this.expPanelCadastro.Controls.Add(this.txtDescricao);
            this.expPanelCadastro.Controls.Add(this.SkinLabel39);
            this.expPanelCadastro.Controls.Add(this.lblCodigo);
            this.expPanelCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.expPanelCadastro.Location = new System.Drawing.Point(0, 57);
            this.expPanelCadastro.Name = "expPanelCadastro";
            this.expPanelCadastro.Size = new System.Drawing.Size(675, 58);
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
            this.expPanelCadastro.TitleStyle.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.expPanelCadastro.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expPanelCadastro.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expPanelCadastro.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expPanelCadastro.TitleStyle.GradientAngle = 90;
            this.expPanelCadastro.TitleText = "         Dados Cadastro";
            // 
            // txtCodGrupo
            // 
            this.txtCodGrupo.EditValue = "";
            this.txtCodGrupo.Enabled = false;
            this.txtCodGrupo.EnterMoveNextControl = true;
            this.txtCodGrupo.Location = new System.Drawing.Point(78, 31);
            this.txtCodGrupo.Name = "txtCodGrupo";
            this.txtCodGrupo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodGrupo.Properties.MaxLength = 5;
            this.txtCodGrupo.Size = new System.Drawing.Size(120, 20);
            this.txtCodGrupo.TabIndex = 0;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(675, 25);
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.BottomRight;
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
            this.txtDescricao.Location = new System.Drawing.Point(261, 31);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDescricao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescricao.Properties.Appearance.Options.UseForeColor = true;
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Properties.MaxLength = 30;
            this.txtDescricao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDescricao.Size = new System.Drawing.Size(311, 20);
            this.txtDescricao.TabIndex = 1;
            this.txtDescricao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // SkinLabel39
            // 
            this.SkinLabel39.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel39.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel39.Location = new System.Drawing.Point(208, 34);
            this.SkinLabel39.Name = "SkinLabel39";
            this.SkinLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel39.Size = new System.Drawing.Size(55, 17);
            this.SkinLabel39.TabIndex = 292;
            this.SkinLabel39.Text = "Descrição";
            // 
            // lblCodigo
            // 
            this.lblCodigo.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCodigo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCodigo.Location = new System.Drawing.Point(6, 34);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCodigo.Size = new System.Drawing.Size(76, 17);
            this.lblCodigo.TabIndex = 294;
            this.lblCodigo.Text = "Código Grupo";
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
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(0, 115);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(675, 25);
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.BottomRight;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 331;
            this.panelEx1.Text = " Lista Grupos";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 451);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(675, 27);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 332;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Image = ((System.Drawing.Image)(resources.GetObject("labelX1.Image")));
            this.labelX1.Location = new System.Drawing.Point(6, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(315, 20);
            this.labelX1.TabIndex = 10016;
            this.labelX1.Text = "Para alterar/Excluir um Item dê dois cliques no item no Grid acima.";
            // 
            // gridGrupo
            // 
            this.gridGrupo.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridGrupo.AlternatingColors = true;
            this.gridGrupo.BackColor = System.Drawing.Color.White;
            this.gridGrupo.CardViewGridlines = Janus.Windows.GridEX.CardViewGridlines.FieldsOnly;
            this.gridGrupo.CardWidth = 200;
            this.gridGrupo.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.gridGrupo.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGrupo.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridGrupo.ExpandableCards = false;
            this.gridGrupo.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridGrupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridGrupo.GridLines = Janus.Windows.GridEX.GridLines.Both;
            this.gridGrupo.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridGrupo.GroupByBoxVisible = false;
            this.gridGrupo.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Triangle;
            this.gridGrupo.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            gridGrupo_Layout_0.Description = "tes";
            gridGrupo_Layout_0.IsCurrentLayout = true;
            gridGrupo_Layout_0.Key = "Grid1";
            gridGrupo_Layout_0_Reference_0.Instance = resources.GetObject("gridGrupo_Layout_0_Reference_0.Instance");
            gridGrupo_Layout_0_Reference_1.Instance = resources.GetObject("gridGrupo_Layout_0_Reference_1.Instance");
            gridGrupo_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridGrupo_Layout_0_Reference_0,
            gridGrupo_Layout_0_Reference_1});
            gridGrupo_Layout_0.LayoutString = resources.GetString("gridGrupo_Layout_0.LayoutString");
            this.gridGrupo.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridGrupo_Layout_0});
            this.gridGrupo.Location = new System.Drawing.Point(0, 140);
            this.gridGrupo.Name = "gridGrupo";
            this.gridGrupo.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridGrupo.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridGrupo.SelectedFormatStyle.BackgroundImage")));
            this.gridGrupo.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridGrupo.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridGrupo.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridGrupo.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridGrupo.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridGrupo.Size = new System.Drawing.Size(675, 311);
            this.gridGrupo.TabIndex = 333;
            this.gridGrupo.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridGrupo.UseGroupRowSelector = true;
            this.gridGrupo.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.gridGrupo.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridGrupo_RowDoubleClick);
            // 
            // frmProdGrupo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 478);
            this.Controls.Add(this.gridGrupo);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.expPanelCadastro);
            this.Controls.Add(this.bar3);
            this.EnableGlass = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProdGrupo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro Grupo Produtos";
            this.Load += new System.EventHandler(this.frmProdGrupo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.bar3.ResumeLayout(false);
            this.expPanelCadastro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGrupo)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnAlterar;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private DevComponents.DotNetBar.ExpandablePanel expPanelCadastro;
        private DevExpress.XtraEditors.ButtonEdit txtCodGrupo;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        public DevExpress.XtraEditors.TextEdit txtDescricao;
        public System.Windows.Forms.Label SkinLabel39;
        public System.Windows.Forms.Label lblCodigo;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPesquisaDados;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private Janus.Windows.GridEX.GridEX gridGrupo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonItem btnExcluir;
    }
}
