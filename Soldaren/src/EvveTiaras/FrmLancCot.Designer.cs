namespace EvveTiaras
{
    partial class FrmLancCot
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ComboBox cmbDist;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        public Janus.Windows.GridEX.GridEX dgLanc;
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnExcluir;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;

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
            Janus.Windows.GridEX.GridEXLayout dgLanc_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgLanc_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLancCot));
            Janus.Windows.Common.Layouts.JanusLayoutReference dgLanc_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbDist = new System.Windows.Forms.ComboBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dgLanc = new Janus.Windows.GridEX.GridEX();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.btnNovo = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem();
            this.btnExcluir = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgLanc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.bar3.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(575, 16);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 35;
            this.labelX1.Text = "Distribuidora";
            // 
            // cmbDist
            // 
            this.cmbDist.FormattingEnabled = true;
            this.cmbDist.Location = new System.Drawing.Point(654, 16);
            this.cmbDist.Name = "cmbDist";
            this.cmbDist.Size = new System.Drawing.Size(316, 23);
            this.cmbDist.TabIndex = 36;
            this.cmbDist.SelectedIndexChanged += new System.EventHandler(this.cmbDist_SelectedIndexChanged);
            this.cmbDist.Click += new System.EventHandler(this.cmbDist_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = ".xls*";
            this.openFileDialog1.Filter = "xls*|*.xls*|*.xlsx*|";
            // 
            // dgLanc
            // 
            this.dgLanc.AlternatingColors = true;
            this.dgLanc.BackColor = System.Drawing.Color.FromArgb(230, 239, 248);
            this.dgLanc.DynamicFiltering = true;
            this.dgLanc.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgLanc.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgLanc.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgLanc.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgLanc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dgLanc.GridLines = Janus.Windows.GridEX.GridLines.Default;
            this.dgLanc.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgLanc.GroupByBoxVisible = false;
            this.dgLanc.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareWithoutLines;
            this.dgLanc.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.dgLanc.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dgLanc_Layout_0.Description = "tes";
            dgLanc_Layout_0.IsCurrentLayout = true;
            dgLanc_Layout_0.Key = "Grid1";
            dgLanc_Layout_0_Reference_0.Instance = resources.GetObject("dgLanc_Layout_0_Reference_0.Instance");
            dgLanc_Layout_0_Reference_1.Instance = resources.GetObject("dgLanc_Layout_0_Reference_1.Instance");
            dgLanc_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgLanc_Layout_0_Reference_0,
            dgLanc_Layout_0_Reference_1});
            dgLanc_Layout_0.LayoutString = resources.GetString("dgLanc_Layout_0.LayoutString");
            this.dgLanc.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgLanc_Layout_0});
            this.dgLanc.Location = new System.Drawing.Point(0, 63);
            this.dgLanc.Name = "dgLanc";
            this.dgLanc.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgLanc.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgLanc.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgLanc.SelectedFormatStyle.BackgroundImage")));
            this.dgLanc.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgLanc.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgLanc.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgLanc.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgLanc.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgLanc.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgLanc.Size = new System.Drawing.Size(1008, 519);
            this.dgLanc.TabIndex = 319;
            this.dgLanc.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgLanc.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgLanc.UseGroupRowSelector = true;
            this.dgLanc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.dgLanc.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dgLanc_CellUpdated);
            this.dgLanc.UpdatingCell += new Janus.Windows.GridEX.UpdatingCellEventHandler(this.dgLanc_UpdatingCell);
            // 
            // bar3
            // 
            this.bar3.AccessibleDescription = "Navigation (bar3)";
            this.bar3.AccessibleName = "Navigation";
            this.bar3.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar3.Controls.Add(this.labelX1);
            this.bar3.Controls.Add(this.cmbDist);
            this.bar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar3.DockLine = 1;
            this.bar3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar3.IsMaximized = false;
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNovo,
            this.buttonItem1,
            this.btnGravar,
            this.btnExcluir,
            this.btnConsultar,
            this.controlContainerItem1,
            this.controlContainerItem3});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(1008, 57);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 337;
            this.bar3.TabStop = false;
            this.bar3.Text = "Navigation";
            // 
            // btnNovo
            // 
            this.btnNovo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovo.GlobalName = "bBack";
            this.btnNovo.Image = global::Soldaren.Properties.Resources.novo;
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnNovo.Text = "(F5)Novo";
            this.btnNovo.Click += new System.EventHandler(this.tolAdicionar_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Image = global::Soldaren.Properties.Resources.excel;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.buttonItem1.Text = "(F8)Retorno";
            this.buttonItem1.Click += new System.EventHandler(this.tolSalvar_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravar.GlobalName = "bForward";
            this.btnGravar.Image = global::Soldaren.Properties.Resources.Imprimir;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F11);
            this.btnGravar.Text = "(F11)Imprimir";
            this.btnGravar.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExcluir.Image = global::Soldaren.Properties.Resources.Symbol_DeleteVST;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnExcluir.Text = "(F3)Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.tolExcluir_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.BeginGroup = true;
            this.btnConsultar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultar.GlobalName = "bStop";
            this.btnConsultar.Image = global::Soldaren.Properties.Resources.Log_Off;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F12);
            this.btnConsultar.Text = "(F12)Sair";
            this.btnConsultar.Click += new System.EventHandler(this.tolSair_Click);
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.labelX1;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.Control = this.cmbDist;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // FrmLancCot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 582);
            this.Controls.Add(this.bar3);
            this.Controls.Add(this.dgLanc);
            this.DoubleBuffered = true;
            this.Name = "FrmLancCot";
            this.Text = "Lançamento de Cotação";
            this.Load += new System.EventHandler(this.FrmLancCot_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgLanc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.bar3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
