namespace SelroVia._FormsBalcao
{
    partial class FrmListaSep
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
            Janus.Windows.GridEX.GridEXLayout gridItensSeparacao_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridItensSeparacao_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListaSep));
            Janus.Windows.Common.Layouts.JanusLayoutReference gridItensSeparacao_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout gridProdLotes_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridProdLotes_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridProdLotes_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.painelItensSeparacao = new DevComponents.DotNetBar.ExpandablePanel();
            this.gridItensSeparacao = new Janus.Windows.GridEX.GridEX();
            this.panelBotton = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtCodBarra = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.barMenu = new DevComponents.DotNetBar.Bar();
            this.picCancel = new System.Windows.Forms.PictureBox();
            this.picOk = new System.Windows.Forms.PictureBox();
            this.gridProdLotes = new Janus.Windows.GridEX.GridEX();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem();
            this.btnSair = new DevComponents.DotNetBar.ButtonItem();
            this.painelItensSeparacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItensSeparacao)).BeginInit();
            this.panelBotton.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodBarra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
            this.barMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdLotes)).BeginInit();
            this.SuspendLayout();
            // 
            // painelItensSeparacao
            // 
            this.painelItensSeparacao.CanvasColor = System.Drawing.SystemColors.Control;
            this.painelItensSeparacao.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.painelItensSeparacao.Controls.Add(this.gridItensSeparacao);
            this.painelItensSeparacao.Controls.Add(this.panelBotton);
            this.painelItensSeparacao.Controls.Add(this.panelEx2);
            this.painelItensSeparacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.painelItensSeparacao.ExpandButtonVisible = false;
            this.painelItensSeparacao.Expanded = false;
            this.painelItensSeparacao.ExpandedBounds = new System.Drawing.Rectangle(0, 83, 815, 462);
            this.painelItensSeparacao.Location = new System.Drawing.Point(0, 57);
            this.painelItensSeparacao.Name = "painelItensSeparacao";
            this.painelItensSeparacao.Size = new System.Drawing.Size(1020, 597);
            this.painelItensSeparacao.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.painelItensSeparacao.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.painelItensSeparacao.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.painelItensSeparacao.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.painelItensSeparacao.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.painelItensSeparacao.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.painelItensSeparacao.Style.GradientAngle = 90;
            this.painelItensSeparacao.TabIndex = 335;
            this.painelItensSeparacao.TitleHeight = 0;
            this.painelItensSeparacao.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.painelItensSeparacao.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.painelItensSeparacao.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.painelItensSeparacao.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.painelItensSeparacao.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.painelItensSeparacao.TitleStyle.GradientAngle = 90;
            this.painelItensSeparacao.TitleText = "Itens Separação";
            // 
            // gridItensSeparacao
            // 
            this.gridItensSeparacao.AlternatingColors = true;
            this.gridItensSeparacao.BackColor = System.Drawing.Color.White;
            this.gridItensSeparacao.CellToolTip = Janus.Windows.GridEX.CellToolTip.TruncatedText;
            this.gridItensSeparacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItensSeparacao.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridItensSeparacao.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridItensSeparacao.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridItensSeparacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridItensSeparacao.GridLines = Janus.Windows.GridEX.GridLines.Default;
            this.gridItensSeparacao.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridItensSeparacao.GroupByBoxVisible = false;
            this.gridItensSeparacao.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.gridItensSeparacao.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            gridItensSeparacao_Layout_0.Description = "tes";
            gridItensSeparacao_Layout_0.IsCurrentLayout = true;
            gridItensSeparacao_Layout_0.Key = "Grid1";
            gridItensSeparacao_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridItensSeparacao_Layout_0_Reference_0.Instance")));
            gridItensSeparacao_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridItensSeparacao_Layout_0_Reference_1.Instance")));
            gridItensSeparacao_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridItensSeparacao_Layout_0_Reference_0,
            gridItensSeparacao_Layout_0_Reference_1});
            gridItensSeparacao_Layout_0.LayoutString = resources.GetString("gridItensSeparacao_Layout_0.LayoutString");
            this.gridItensSeparacao.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridItensSeparacao_Layout_0});
            this.gridItensSeparacao.Location = new System.Drawing.Point(0, 35);
            this.gridItensSeparacao.Name = "gridItensSeparacao";
            this.gridItensSeparacao.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridItensSeparacao.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridItensSeparacao.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridItensSeparacao.SelectedFormatStyle.BackgroundImage")));
            this.gridItensSeparacao.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridItensSeparacao.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridItensSeparacao.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridItensSeparacao.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridItensSeparacao.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridItensSeparacao.Size = new System.Drawing.Size(1020, 538);
            this.gridItensSeparacao.TabIndex = 1;
            this.gridItensSeparacao.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridItensSeparacao.UseGroupRowSelector = true;
            this.gridItensSeparacao.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.gridItensSeparacao.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridItensSeparacao_RowDoubleClick);
            this.gridItensSeparacao.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridItensSeparacao_FormattingRow);
            this.gridItensSeparacao.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridItensSeparacao_CellUpdated);
            this.gridItensSeparacao.UpdatingCell += new Janus.Windows.GridEX.UpdatingCellEventHandler(this.gridItensSeparacao_UpdatingCell);
            // 
            // panelBotton
            // 
            this.panelBotton.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBotton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBotton.Controls.Add(this.labelX1);
            this.panelBotton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotton.Location = new System.Drawing.Point(0, 573);
            this.panelBotton.Name = "panelBotton";
            this.panelBotton.Size = new System.Drawing.Size(1020, 24);
            this.panelBotton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBotton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBotton.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBotton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBotton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBotton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBotton.Style.GradientAngle = 90;
            this.panelBotton.TabIndex = 334;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Image = ((System.Drawing.Image)(resources.GetObject("labelX1.Image")));
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(993, 20);
            this.labelX1.TabIndex = 10014;
            this.labelX1.Text = "Para alterar Quantidade/lote dê dois cliques na celula do Grid acima.";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtCodBarra);
            this.panelEx2.Controls.Add(this.label19);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1020, 35);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 333;
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCodBarra.EditValue = "";
            this.txtCodBarra.EnterMoveNextControl = true;
            this.txtCodBarra.Location = new System.Drawing.Point(73, 7);
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCodBarra.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCodBarra.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodBarra.Properties.Appearance.Options.UseForeColor = true;
            this.txtCodBarra.Properties.MaxLength = 15;
            this.txtCodBarra.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodBarra.Size = new System.Drawing.Size(207, 20);
            this.txtCodBarra.TabIndex = 0;
            this.txtCodBarra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodBarra_KeyPress);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Cursor = System.Windows.Forms.Cursors.Default;
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(6, 9);
            this.label19.Name = "label19";
            this.label19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label19.Size = new System.Drawing.Size(83, 17);
            this.label19.TabIndex = 332;
            this.label19.Text = "Código barra";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // barMenu
            // 
            this.barMenu.AccessibleDescription = "Navigation (bar3)";
            this.barMenu.AccessibleName = "Navigation";
            this.barMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barMenu.Controls.Add(this.picCancel);
            this.barMenu.Controls.Add(this.picOk);
            this.barMenu.Controls.Add(this.gridProdLotes);
            this.barMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.barMenu.DockLine = 1;
            this.barMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGravar,
            this.btnSair});
            this.barMenu.Location = new System.Drawing.Point(0, 0);
            this.barMenu.Name = "barMenu";
            this.barMenu.Size = new System.Drawing.Size(1020, 57);
            this.barMenu.Stretch = true;
            this.barMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barMenu.TabIndex = 41;
            this.barMenu.TabStop = false;
            this.barMenu.Text = "Navigation";
            // 
            // picCancel
            // 
            this.picCancel.Image = ((System.Drawing.Image)(resources.GetObject("picCancel.Image")));
            this.picCancel.Location = new System.Drawing.Point(637, 61);
            this.picCancel.Name = "picCancel";
            this.picCancel.Size = new System.Drawing.Size(16, 16);
            this.picCancel.TabIndex = 1;
            this.picCancel.TabStop = false;
            // 
            // picOk
            // 
            this.picOk.Image = ((System.Drawing.Image)(resources.GetObject("picOk.Image")));
            this.picOk.Location = new System.Drawing.Point(615, 61);
            this.picOk.Name = "picOk";
            this.picOk.Size = new System.Drawing.Size(16, 16);
            this.picOk.TabIndex = 0;
            this.picOk.TabStop = false;
            // 
            // gridProdLotes
            // 
            this.gridProdLotes.AlternatingColors = true;
            this.gridProdLotes.AutoEdit = true;
            this.gridProdLotes.BackColor = System.Drawing.Color.White;
            this.gridProdLotes.CellToolTip = Janus.Windows.GridEX.CellToolTip.TruncatedText;
            this.gridProdLotes.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridProdLotes.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridProdLotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridProdLotes.GridLines = Janus.Windows.GridEX.GridLines.Default;
            this.gridProdLotes.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridProdLotes.GroupByBoxVisible = false;
            this.gridProdLotes.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.gridProdLotes.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            gridProdLotes_Layout_0.Description = "tes";
            gridProdLotes_Layout_0.IsCurrentLayout = true;
            gridProdLotes_Layout_0.Key = "Grid1";
            gridProdLotes_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridProdLotes_Layout_0_Reference_0.Instance")));
            gridProdLotes_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridProdLotes_Layout_0_Reference_1.Instance")));
            gridProdLotes_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridProdLotes_Layout_0_Reference_0,
            gridProdLotes_Layout_0_Reference_1});
            gridProdLotes_Layout_0.LayoutString = resources.GetString("gridProdLotes_Layout_0.LayoutString");
            this.gridProdLotes.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridProdLotes_Layout_0});
            this.gridProdLotes.Location = new System.Drawing.Point(457, 226);
            this.gridProdLotes.Name = "gridProdLotes";
            this.gridProdLotes.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridProdLotes.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridProdLotes.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridProdLotes.SelectedFormatStyle.BackgroundImage")));
            this.gridProdLotes.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridProdLotes.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridProdLotes.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridProdLotes.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridProdLotes.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridProdLotes.Size = new System.Drawing.Size(250, 101);
            this.gridProdLotes.TabIndex = 10013;
            this.gridProdLotes.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridProdLotes.UseGroupRowSelector = true;
            this.gridProdLotes.Visible = false;
            this.gridProdLotes.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // btnGravar
            // 
            this.btnGravar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravar.GlobalName = "bBack";
            this.btnGravar.Image = ((System.Drawing.Image)(resources.GetObject("btnGravar.Image")));
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnSair
            // 
            this.btnSair.BeginGroup = true;
            this.btnSair.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSair.Image = ((System.Drawing.Image)(resources.GetObject("btnSair.Image")));
            this.btnSair.Name = "btnSair";
            this.btnSair.Text = "Sair";
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // FrmListaSep
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.ClientSize = new System.Drawing.Size(1020, 654);
            this.ControlBox = false;
            this.Controls.Add(this.painelItensSeparacao);
            this.Controls.Add(this.barMenu);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmListaSep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista Separação";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmListaSep_KeyDown);
            this.painelItensSeparacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItensSeparacao)).EndInit();
            this.panelBotton.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodBarra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
            this.barMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdLotes)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label label19;
        private DevComponents.DotNetBar.ExpandablePanel painelItensSeparacao;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelBotton;
        private DevComponents.DotNetBar.LabelX labelX1;
        public Janus.Windows.GridEX.GridEX gridItensSeparacao;
        private DevComponents.DotNetBar.Bar barMenu;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnSair;
        private System.Windows.Forms.PictureBox picOk;
        private System.Windows.Forms.PictureBox picCancel;
        public DevExpress.XtraEditors.TextEdit txtCodBarra;
        public Janus.Windows.GridEX.GridEX gridProdLotes;
    }
}
