namespace Balcao.Balcao
{
    partial class FrmSolCompra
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
            Janus.Windows.GridEX.GridEXLayout gridConsulta_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSolCompra));
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.gridConsulta = new Janus.Windows.GridEX.GridEX();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtProduto = new Controles.TextFieldSql();
            this.btnNovo = new DevComponents.DotNetBar.ButtonX();
            this.txtCliente = new Controles.TextFieldSql();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonX();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtQuant = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panelEx10.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridConsulta
            // 
            this.gridConsulta.AlternatingColors = true;
            this.gridConsulta.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(230, 239, 248);
            this.gridConsulta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridConsulta.BackColor = System.Drawing.Color.FromArgb(230, 239, 248);
            this.gridConsulta.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridConsulta.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridConsulta.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.OriginalSize;
            this.gridConsulta.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridConsulta.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridConsulta.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridConsulta.GroupByBoxVisible = false;
            this.gridConsulta.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SelectorOnly;
            this.gridConsulta.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.gridConsulta.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            gridConsulta_Layout_0.Description = "tes";
            gridConsulta_Layout_0.IsCurrentLayout = true;
            gridConsulta_Layout_0.Key = "Grid1";
            gridConsulta_Layout_0_Reference_0.Instance = resources.GetObject("gridConsulta_Layout_0_Reference_0.Instance");
            gridConsulta_Layout_0_Reference_1.Instance = resources.GetObject("gridConsulta_Layout_0_Reference_1.Instance");
            gridConsulta_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridConsulta_Layout_0_Reference_0,
            gridConsulta_Layout_0_Reference_1});
            gridConsulta_Layout_0.LayoutString = resources.GetString("gridConsulta_Layout_0.LayoutString");
            this.gridConsulta.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridConsulta_Layout_0});
            this.gridConsulta.Location = new System.Drawing.Point(1, 30);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsulta.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridConsulta.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsulta.SelectedFormatStyle.BackgroundImage")));
            this.gridConsulta.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.OriginalSize;
            this.gridConsulta.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gridConsulta.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsulta.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridConsulta.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.OriginalSize;
            this.gridConsulta.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridConsulta.Size = new System.Drawing.Size(1011, 370);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridConsulta.UseGroupRowSelector = true;
            this.gridConsulta.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.gridConsulta.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridConsulta_FormattingRow);
            this.gridConsulta.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridConsulta_CellUpdated);
            this.gridConsulta.CurrentCellChanged += new System.EventHandler(this.gridConsulta_CurrentCellChanged);
            // 
            // cmbStatus
            // 
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "PENDENTE",
            "PEDIDO FEITO",
            "FINALIZADO",
            "TODOS"});
            this.cmbStatus.Location = new System.Drawing.Point(724, 3);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(254, 21);
            this.cmbStatus.TabIndex = 8;
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.cmbStatus_SelectedIndexChanged);
            // 
            // panelEx10
            // 
            this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx10.Controls.Add(this.cmbStatus);
            this.panelEx10.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx10.Location = new System.Drawing.Point(1, 0);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Size = new System.Drawing.Size(1014, 27);
            this.panelEx10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx10.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx10.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx10.Style.GradientAngle = 90;
            this.panelEx10.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx10.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx10.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx10.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx10.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx10.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx10.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx10.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx10.TabIndex = 370;
            this.panelEx10.Text = "Solicitações de Compra";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.txtProduto);
            this.panel1.Controls.Add(this.btnNovo);
            this.panel1.Controls.Add(this.txtCliente);
            this.panel1.Controls.Add(this.buttonX1);
            this.panel1.Controls.Add(this.btnConsultar);
            this.panel1.Controls.Add(this.txtObs);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtQuant);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(1, 406);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1014, 122);
            this.panel1.TabIndex = 371;
            // 
            // txtProduto
            // 
            this.txtProduto.BackColor = System.Drawing.Color.White;
            this.txtProduto.DataSource = null;
            this.txtProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProduto.Location = new System.Drawing.Point(79, 3);
            this.txtProduto.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.SelectedItem = null;
            this.txtProduto.SelectedValue = null;
            this.txtProduto.Size = new System.Drawing.Size(467, 23);
            this.txtProduto.SourceMember = null;
            this.txtProduto.TabIndex = 1;
            this.txtProduto.ValueMember = null;
            this.txtProduto.KeyPressRet += new Controles.TextFieldSql.KeyPressEventArq(this.txtProduto_KeyPressRet);
            this.txtProduto.FindPress += new Controles.TextFieldSql.FindEventArq(this.txtProduto_FindPress);
            // 
            // btnNovo
            // 
            this.btnNovo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNovo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNovo.Image = global::Balcao.Properties.Resources.novo1;
            this.btnNovo.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.btnNovo.Location = new System.Drawing.Point(778, 5);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnNovo.Size = new System.Drawing.Size(105, 47);
            this.btnNovo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNovo.TabIndex = 10030;
            this.btnNovo.Text = "(F5) Novo";
            this.btnNovo.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnNovo.Tooltip = "Consultar";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // txtCliente
            // 
            this.txtCliente.BackColor = System.Drawing.Color.White;
            this.txtCliente.DataSource = null;
            this.txtCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.Location = new System.Drawing.Point(79, 32);
            this.txtCliente.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.SelectedItem = null;
            this.txtCliente.SelectedValue = null;
            this.txtCliente.Size = new System.Drawing.Size(467, 23);
            this.txtCliente.SourceMember = null;
            this.txtCliente.TabIndex = 3;
            this.txtCliente.ValueMember = null;
            this.txtCliente.KeyPressRet += new Controles.TextFieldSql.KeyPressEventArq(this.txtCliente_KeyPressRet);
            this.txtCliente.FindPress += new Controles.TextFieldSql.FindEventArq(this.txtCliente_FindPress);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Image = global::Balcao.Properties.Resources.Error;
            this.buttonX1.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.buttonX1.Location = new System.Drawing.Point(898, 57);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.buttonX1.Size = new System.Drawing.Size(105, 47);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 15;
            this.buttonX1.Text = "(F3)Excluir";
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX1.Tooltip = "Consultar";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConsultar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConsultar.Image = global::Balcao.Properties.Resources.SaveVST;
            this.btnConsultar.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.btnConsultar.Location = new System.Drawing.Point(898, 4);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnConsultar.Size = new System.Drawing.Size(105, 47);
            this.btnConsultar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConsultar.TabIndex = 5;
            this.btnConsultar.Text = "(F2) Gravar";
            this.btnConsultar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnConsultar.Tooltip = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // txtObs
            // 
            this.txtObs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObs.Location = new System.Drawing.Point(79, 61);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(467, 49);
            this.txtObs.TabIndex = 4;
            this.txtObs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtObs_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 20);
            this.label3.TabIndex = 10028;
            this.label3.Text = "Obs";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 20);
            this.label2.TabIndex = 10026;
            this.label2.Text = "Cliente";
            // 
            // txtQuant
            // 
            this.txtQuant.AccessibleDescription = "II";
            this.txtQuant.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuant.Location = new System.Drawing.Point(608, 5);
            this.txtQuant.Name = "txtQuant";
            this.txtQuant.Size = new System.Drawing.Size(107, 26);
            this.txtQuant.TabIndex = 2;
            this.txtQuant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuant_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(549, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 20);
            this.label1.TabIndex = 10024;
            this.label1.Text = "Quant";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(7, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 20);
            this.label4.TabIndex = 10020;
            this.label4.Text = "Produto";
            // 
            // FrmSolCompra
            // 
            this.ClientSize = new System.Drawing.Size(1016, 528);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelEx10);
            this.Controls.Add(this.gridConsulta);
            this.Name = "FrmSolCompra";
            this.Text = "Solicitação Compra";
            this.Load += new System.EventHandler(this.FrmSolCompra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panelEx10.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Janus.Windows.GridEX.GridEX gridConsulta;
        private System.Windows.Forms.ComboBox cmbStatus;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtQuant;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btnConsultar;
        private Controles.TextFieldSql txtCliente;
        private DevComponents.DotNetBar.ButtonX btnNovo;
        private Controles.TextFieldSql txtProduto;
    }
}
