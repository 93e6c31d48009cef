namespace Soldaren
{
    partial class frmImportarABCFARMA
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportarABCFARMA));
            Janus.Windows.GridEX.GridEXLayout gridConsulta_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.RootTable.Columns.Column7.CellStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.RootTable.Columns.Column9.CellStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_2 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.RootTable.Columns.Column11.CellStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_3 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.RootTable.Columns.Column13.CellStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_4 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.RootTable.Columns.Column15.CellStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_5 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.RootTable.Columns.Column17.CellStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_6 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_7 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.btnImportarCat52 = new DevComponents.DotNetBar.ButtonItem();
            this.btnOrganizar = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem();
            this.btnFiltrarItens = new DevComponents.DotNetBar.ButtonItem();
            this.cmbFiltros = new DevComponents.DotNetBar.ComboBoxItem();
            this.btnAlterarPrecos = new DevComponents.DotNetBar.ButtonItem();
            this.cmbAlterPrecos = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.txtDiretorio = new DevExpress.XtraEditors.ButtonEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.lblStatusBar = new DevComponents.DotNetBar.LabelItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridConsulta = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.expandablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.SuspendLayout();
            // 
            // bar3
            // 
            this.bar3.AccessibleDescription = "Navigation (bar3)";
            this.bar3.AccessibleName = "Navigation";
            this.bar3.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar3.DockLine = 1;
            this.bar3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnImportarCat52,
            this.btnOrganizar,
            this.btnGravar,
            this.btnFiltrarItens,
            this.cmbFiltros,
            this.btnAlterarPrecos,
            this.cmbAlterPrecos});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(1008, 57);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 295;
            this.bar3.TabStop = false;
            this.bar3.Text = "Navigation";
            // 
            // btnImportarCat52
            // 
            this.btnImportarCat52.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnImportarCat52.GlobalName = "bBack";
            this.btnImportarCat52.Image = ((System.Drawing.Image)(resources.GetObject("btnImportarCat52.Image")));
            this.btnImportarCat52.Name = "btnImportarCat52";
            this.btnImportarCat52.Text = "Importar";
            this.btnImportarCat52.Click += new System.EventHandler(this.btnImportarCat52_Click);
            // 
            // btnOrganizar
            // 
            this.btnOrganizar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOrganizar.Image = global::Soldaren.Properties.Resources.cofiguracao32_32;
            this.btnOrganizar.Name = "btnOrganizar";
            this.btnOrganizar.Text = "Sugestao Alteracao";
            this.btnOrganizar.Click += new System.EventHandler(this.btnOrganizar_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravar.Enabled = false;
            this.btnGravar.Image = global::Soldaren.Properties.Resources.SaveVST;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar Alterações";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnFiltrarItens
            // 
            this.btnFiltrarItens.BeginGroup = true;
            this.btnFiltrarItens.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFiltrarItens.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrarItens.Image")));
            this.btnFiltrarItens.Name = "btnFiltrarItens";
            this.btnFiltrarItens.Text = "Filtrar \r\nItens";
            this.btnFiltrarItens.Click += new System.EventHandler(this.btnFiltrarItens_Click);
            // 
            // cmbFiltros
            // 
            this.cmbFiltros.ComboWidth = 135;
            this.cmbFiltros.DropDownHeight = 106;
            this.cmbFiltros.ItemHeight = 17;
            this.cmbFiltros.Name = "cmbFiltros";
            // 
            // btnAlterarPrecos
            // 
            this.btnAlterarPrecos.BeginGroup = true;
            this.btnAlterarPrecos.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAlterarPrecos.Image = global::Soldaren.Properties.Resources.Edit48x48;
            this.btnAlterarPrecos.Name = "btnAlterarPrecos";
            this.btnAlterarPrecos.Text = "Ajustar \r\nPreços";
            this.btnAlterarPrecos.Click += new System.EventHandler(this.btnAlterarPrecos_Click);
            // 
            // cmbAlterPrecos
            // 
            this.cmbAlterPrecos.ComboWidth = 135;
            this.cmbAlterPrecos.DropDownHeight = 106;
            this.cmbAlterPrecos.ItemHeight = 17;
            this.cmbAlterPrecos.Items.AddRange(new object[] {
            this.comboItem1});
            this.cmbAlterPrecos.Name = "cmbAlterPrecos";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "comboItem1";
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.txtDiretorio);
            this.expandablePanel1.Controls.Add(this.label2);
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 57);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(1008, 61);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 297;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "Critério pesquisa Consulta";
            // 
            // txtDiretorio
            // 
            this.txtDiretorio.EditValue = "";
            this.txtDiretorio.Location = new System.Drawing.Point(108, 33);
            this.txtDiretorio.Name = "txtDiretorio";
            this.txtDiretorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDiretorio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtDiretorio.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDiretorio_Properties_ButtonClick);
            this.txtDiretorio.Size = new System.Drawing.Size(592, 20);
            this.txtDiretorio.TabIndex = 10006;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(7, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 21);
            this.label2.TabIndex = 10007;
            this.label2.Text = "Diretório Importação";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblStatusBar});
            this.bar1.Location = new System.Drawing.Point(0, 622);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1008, 20);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 298;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // lblStatusBar
            // 
            this.lblStatusBar.Name = "lblStatusBar";
            this.lblStatusBar.Text = resources.GetString("lblStatusBar.Text");
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.gridConsulta);
            this.panel1.Location = new System.Drawing.Point(0, 119);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1007, 503);
            this.panel1.TabIndex = 299;
            this.panel1.Visible = false;
            // 
            // gridConsulta
            // 
            this.gridConsulta.AlternatingColors = true;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridConsulta.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridConsulta.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridConsulta.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridConsulta.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridConsulta.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridConsulta.GroupByBoxVisible = false;
            this.gridConsulta.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Rounded;
            this.gridConsulta.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            this.gridConsulta.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            gridConsulta_Layout_0.Description = "tes";
            gridConsulta_Layout_0.IsCurrentLayout = true;
            gridConsulta_Layout_0.Key = "Grid1";
            gridConsulta_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_0.Instance")));
            gridConsulta_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_1.Instance")));
            gridConsulta_Layout_0_Reference_2.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_2.Instance")));
            gridConsulta_Layout_0_Reference_3.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_3.Instance")));
            gridConsulta_Layout_0_Reference_4.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_4.Instance")));
            gridConsulta_Layout_0_Reference_5.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_5.Instance")));
            gridConsulta_Layout_0_Reference_6.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_6.Instance")));
            gridConsulta_Layout_0_Reference_7.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_7.Instance")));
            gridConsulta_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridConsulta_Layout_0_Reference_0,
            gridConsulta_Layout_0_Reference_1,
            gridConsulta_Layout_0_Reference_2,
            gridConsulta_Layout_0_Reference_3,
            gridConsulta_Layout_0_Reference_4,
            gridConsulta_Layout_0_Reference_5,
            gridConsulta_Layout_0_Reference_6,
            gridConsulta_Layout_0_Reference_7});
            gridConsulta_Layout_0.LayoutString = resources.GetString("gridConsulta_Layout_0.LayoutString");
            this.gridConsulta.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridConsulta_Layout_0});
            this.gridConsulta.Location = new System.Drawing.Point(0, 0);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsulta.ScrollBars = Janus.Windows.GridEX.ScrollBars.Automatic;
            this.gridConsulta.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsulta.SelectedFormatStyle.BackgroundImage")));
            this.gridConsulta.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridConsulta.SelectedFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.gridConsulta.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsulta.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridConsulta.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridConsulta.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridConsulta.Size = new System.Drawing.Size(1007, 503);
            this.gridConsulta.TabIndex = 10029;
            this.gridConsulta.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsulta.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridConsulta.UseGroupRowSelector = true;
            this.gridConsulta.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // frmImportarABCFARMA
            // 
            this.ClientSize = new System.Drawing.Size(1008, 642);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.expandablePanel1);
            this.Controls.Add(this.bar3);
            this.EnableGlass = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportarABCFARMA";
            this.Text = "Importar ABCFARMA";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmImportarCat52_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.expandablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnImportarCat52;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        private DevExpress.XtraEditors.ButtonEdit txtDiretorio;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem lblStatusBar;
        private DevComponents.DotNetBar.ButtonItem btnOrganizar;
        private System.Windows.Forms.Panel panel1;
        public Janus.Windows.GridEX.GridEX gridConsulta;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnFiltrarItens;
        private DevComponents.DotNetBar.ComboBoxItem cmbFiltros;
        private DevComponents.DotNetBar.ButtonItem btnAlterarPrecos;
        private DevComponents.DotNetBar.ComboBoxItem cmbAlterPrecos;
        private DevComponents.Editors.ComboItem comboItem1;
    }
}
