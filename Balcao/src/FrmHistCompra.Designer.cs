namespace Balcao
{
    partial class FrmHistCompra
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
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout dgHistorico_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgHistorico_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHistCompra));
            Janus.Windows.Common.Layouts.JanusLayoutReference dgHistorico_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.label2 = new System.Windows.Forms.Label();
            this.dgHistorico = new Janus.Windows.GridEX.GridEX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.abrirVendaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonX();
            this.dtDataFim = new System.Windows.Forms.DateTimePicker();
            this.dtDataIni = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.btnGerarPV = new DevComponents.DotNetBar.ButtonX();
            this.lblCliente = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgHistorico)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(659, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "ate";
            // 
            // dgHistorico
            // 
            this.dgHistorico.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgHistorico.AlternatingColors = true;
            this.dgHistorico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgHistorico.ContextMenuStrip = this.contextMenuStrip1;
            this.dgHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgHistorico.DynamicFiltering = true;
            this.dgHistorico.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dgHistorico.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgHistorico.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgHistorico.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgHistorico.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgHistorico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgHistorico.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgHistorico.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dgHistorico.GroupByBoxVisible = false;
            this.dgHistorico.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Bullet;
            this.dgHistorico.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.OutlookGroupBar2007;
            this.dgHistorico.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dgHistorico_Layout_0.Description = "tes";
            dgHistorico_Layout_0.IsCurrentLayout = true;
            dgHistorico_Layout_0.Key = "Grid1";
            dgHistorico_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgHistorico_Layout_0_Reference_0.Instance")));
            dgHistorico_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgHistorico_Layout_0_Reference_1.Instance")));
            dgHistorico_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgHistorico_Layout_0_Reference_0,
            dgHistorico_Layout_0_Reference_1});
            dgHistorico_Layout_0.LayoutString = resources.GetString("dgHistorico_Layout_0.LayoutString");
            this.dgHistorico.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgHistorico_Layout_0});
            this.dgHistorico.Location = new System.Drawing.Point(0, 65);
            this.dgHistorico.Name = "dgHistorico";
            this.dgHistorico.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgHistorico.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgHistorico.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgHistorico.SelectedFormatStyle.BackgroundImage")));
            this.dgHistorico.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterInside;
            this.dgHistorico.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgHistorico.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgHistorico.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgHistorico.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterInside;
            this.dgHistorico.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgHistorico.Size = new System.Drawing.Size(1013, 451);
            this.dgHistorico.TabIndex = 314;
            this.dgHistorico.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgHistorico.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.TopFixed;
            this.dgHistorico.UseGroupRowSelector = true;
            this.dgHistorico.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dgHistorico.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgHistorico_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.abrirVendaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 26);
            // 
            // abrirVendaToolStripMenuItem
            // 
            this.abrirVendaToolStripMenuItem.Name = "abrirVendaToolStripMenuItem";
            this.abrirVendaToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.abrirVendaToolStripMenuItem.Text = "Abrir Venda";
            this.abrirVendaToolStripMenuItem.Click += new System.EventHandler(this.abrirVendaToolStripMenuItem_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConsultar.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnConsultar.Image = global::Balcao.Properties.Resources.Pesquisa;
            this.btnConsultar.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.btnConsultar.Location = new System.Drawing.Point(804, 12);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(92, 47);
            this.btnConsultar.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnConsultar.TabIndex = 10017;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnConsultar.Tooltip = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // dtDataFim
            // 
            this.dtDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataFim.Location = new System.Drawing.Point(693, 25);
            this.dtDataFim.Name = "dtDataFim";
            this.dtDataFim.Size = new System.Drawing.Size(105, 20);
            this.dtDataFim.TabIndex = 2;
            // 
            // dtDataIni
            // 
            this.dtDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataIni.Location = new System.Drawing.Point(548, 25);
            this.dtDataIni.Name = "dtDataIni";
            this.dtDataIni.Size = new System.Drawing.Size(105, 20);
            this.dtDataIni.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(479, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Periodo";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx5.Controls.Add(this.btnGerarPV);
            this.panelEx5.Controls.Add(this.lblCliente);
            this.panelEx5.Controls.Add(this.label3);
            this.panelEx5.Controls.Add(this.btnConsultar);
            this.panelEx5.Controls.Add(this.label2);
            this.panelEx5.Controls.Add(this.dtDataFim);
            this.panelEx5.Controls.Add(this.dtDataIni);
            this.panelEx5.Controls.Add(this.label1);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(1013, 65);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx5.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder2;
            this.panelEx5.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorderShadow;
            this.panelEx5.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemTextPressed;
            this.panelEx5.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx5.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx5.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor;
            this.panelEx5.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormCaptionText;
            this.panelEx5.TabIndex = 313;
            // 
            // btnGerarPV
            // 
            this.btnGerarPV.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGerarPV.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnGerarPV.Image = global::Balcao.Properties.Resources.Fatura;
            this.btnGerarPV.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnGerarPV.Location = new System.Drawing.Point(902, 12);
            this.btnGerarPV.Name = "btnGerarPV";
            this.btnGerarPV.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnGerarPV.Size = new System.Drawing.Size(87, 47);
            this.btnGerarPV.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnGerarPV.TabIndex = 10020;
            this.btnGerarPV.Text = "Gerar Prevenda";
            this.btnGerarPV.Tooltip = "Gerar Prevenda";
            this.btnGerarPV.Click += new System.EventHandler(this.btnGerarPV_Click);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.ForeColor = System.Drawing.Color.Blue;
            this.lblCliente.Location = new System.Drawing.Point(65, 29);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(0, 16);
            this.lblCliente.TabIndex = 10019;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 16);
            this.label3.TabIndex = 10018;
            this.label3.Text = "Cliente";
            // 
            // FrmHistCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 516);
            this.Controls.Add(this.dgHistorico);
            this.Controls.Add(this.panelEx5);
            this.Name = "FrmHistCompra";
            this.Text = "Historico de Compra";
            this.Load += new System.EventHandler(this.FrmHistCompra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgHistorico)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        public Janus.Windows.GridEX.GridEX dgHistorico;
        private DevComponents.DotNetBar.ButtonX btnConsultar;
        private System.Windows.Forms.DateTimePicker dtDataFim;
        private System.Windows.Forms.DateTimePicker dtDataIni;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem abrirVendaToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btnGerarPV;
    }
}
