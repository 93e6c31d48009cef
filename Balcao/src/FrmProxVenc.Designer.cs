namespace Balcao
{
  partial class FrmProxVenc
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
      Janus.Windows.GridEX.GridEXLayout gridConsulta_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
      Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProxVenc));
      Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
      this.gridConsulta = new Janus.Windows.GridEX.GridEX();
      this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
      this.panel1 = new System.Windows.Forms.Panel();
      this.txtProduto = new Controles.TextFieldSql();
      this.dtDataVenc = new System.Windows.Forms.DateTimePicker();
      this.btnConsultar = new DevComponents.DotNetBar.ButtonX();
      this.label2 = new System.Windows.Forms.Label();
      this.txtQuant = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.dtData = new System.Windows.Forms.DateTimePicker();
      this.barMenu = new DevComponents.DotNetBar.Bar();
      this.tolNovo = new DevComponents.DotNetBar.ButtonItem();
      this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
      this.tolExcluir = new DevComponents.DotNetBar.ButtonItem();
      this.tolNFE = new DevComponents.DotNetBar.ButtonItem();
      this.tolPrevenda = new DevComponents.DotNetBar.ButtonItem();
      this.btnTransf = new DevComponents.DotNetBar.ButtonItem();
      this.btnSair = new DevComponents.DotNetBar.ButtonItem();
      ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
      this.SuspendLayout();
      // 
      // gridConsulta
      // 
      this.gridConsulta.AlternatingColors = true;
      this.gridConsulta.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
      this.gridConsulta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gridConsulta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
      this.gridConsulta.DynamicFiltering = true;
      this.gridConsulta.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextControl;
      this.gridConsulta.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
      this.gridConsulta.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionalOperatorDropDown;
      this.gridConsulta.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
      this.gridConsulta.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
      this.gridConsulta.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
      this.gridConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.gridConsulta.GridLines = Janus.Windows.GridEX.GridLines.None;
      this.gridConsulta.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
      this.gridConsulta.GroupByBoxVisible = false;
      this.gridConsulta.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Office2007;
      this.gridConsulta.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseVisualStyleLike;
      this.gridConsulta.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
      gridConsulta_Layout_0.Description = "tes";
      gridConsulta_Layout_0.IsCurrentLayout = true;
      gridConsulta_Layout_0.Key = "Grid1";
      gridConsulta_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_0.Instance")));
      gridConsulta_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_1.Instance")));
      gridConsulta_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridConsulta_Layout_0_Reference_0,
            gridConsulta_Layout_0_Reference_1});
      gridConsulta_Layout_0.LayoutString = ((string)(resources.GetObject("gridConsulta_Layout_0.LayoutString")));
      this.gridConsulta.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridConsulta_Layout_0});
      this.gridConsulta.Location = new System.Drawing.Point(1, 102);
      this.gridConsulta.Name = "gridConsulta";
      this.gridConsulta.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
      this.gridConsulta.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
      this.gridConsulta.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsulta.SelectedFormatStyle.BackgroundImage")));
      this.gridConsulta.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
      this.gridConsulta.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
      this.gridConsulta.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsulta.SelectedInactiveFormatStyle.BackgroundImage")));
      this.gridConsulta.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
      this.gridConsulta.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
      this.gridConsulta.Size = new System.Drawing.Size(1011, 417);
      this.gridConsulta.TabIndex = 1;
      this.gridConsulta.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
      this.gridConsulta.UseGroupRowSelector = true;
      this.gridConsulta.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
      this.gridConsulta.UpdatingCell += new Janus.Windows.GridEX.UpdatingCellEventHandler(this.gridConsulta_UpdatingCell);
      this.gridConsulta.CurrentCellChanged += new System.EventHandler(this.gridConsulta_CurrentCellChanged);
      // 
      // panelEx10
      // 
      this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
      this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.panelEx10.Location = new System.Drawing.Point(1, 74);
      this.panelEx10.Name = "panelEx10";
      this.panelEx10.Size = new System.Drawing.Size(1014, 27);
      this.panelEx10.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelEx10.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.panelEx10.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.panelEx10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelEx10.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelEx10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
      this.panelEx10.Style.GradientAngle = 90;
      this.panelEx10.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
      this.panelEx10.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBackground;
      this.panelEx10.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBackground2;
      this.panelEx10.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBorder;
      this.panelEx10.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedText;
      this.panelEx10.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
      this.panelEx10.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
      this.panelEx10.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
      this.panelEx10.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
      this.panelEx10.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
      this.panelEx10.TabIndex = 370;
      this.panelEx10.Text = "Produtos proximos ao vencimento";
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.White;
      this.panel1.Controls.Add(this.txtProduto);
      this.panel1.Controls.Add(this.dtDataVenc);
      this.panel1.Controls.Add(this.btnConsultar);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.txtQuant);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.label4);
      this.panel1.Location = new System.Drawing.Point(1, 517);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(1014, 86);
      this.panel1.TabIndex = 371;
      // 
      // txtProduto
      // 
      this.txtProduto.BackColor = System.Drawing.Color.White;
      this.txtProduto.DataSource = null;
      this.txtProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtProduto.Location = new System.Drawing.Point(79, 11);
      this.txtProduto.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.txtProduto.Name = "txtProduto";
      this.txtProduto.SelectedItem = null;
      this.txtProduto.SelectedValue = null;
      this.txtProduto.Size = new System.Drawing.Size(467, 23);
      this.txtProduto.SourceMenber = null;
      this.txtProduto.TabIndex = 1;
      this.txtProduto.ValueMenber = null;
      this.txtProduto.KeyPressRet += new Controles.TextFieldSql.KeyPressEventArq(this.txtProduto_KeyPressRet);
      this.txtProduto.FindPress += new Controles.TextFieldSql.FindEventArq(this.txtProduto_FindPress);
      // 
      // dtDataVenc
      // 
      this.dtDataVenc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dtDataVenc.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtDataVenc.Location = new System.Drawing.Point(807, 8);
      this.dtDataVenc.Name = "dtDataVenc";
      this.dtDataVenc.Size = new System.Drawing.Size(107, 26);
      this.dtDataVenc.TabIndex = 3;
      this.dtDataVenc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtDataVenc_KeyPress);
      // 
      // btnConsultar
      // 
      this.btnConsultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnConsultar.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
      this.btnConsultar.Image = global::Balcao.Properties.Resources.Symbol_AddVST;
      this.btnConsultar.ImageFixedSize = new System.Drawing.Size(36, 36);
      this.btnConsultar.Location = new System.Drawing.Point(920, 6);
      this.btnConsultar.Name = "btnConsultar";
      this.btnConsultar.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
      this.btnConsultar.Size = new System.Drawing.Size(86, 38);
      this.btnConsultar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.btnConsultar.TabIndex = 5;
      this.btnConsultar.Text = "(F2) Add";
      this.btnConsultar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
      this.btnConsultar.Tooltip = "Consultar";
      this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(675, 11);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(133, 20);
      this.label2.TabIndex = 10026;
      this.label2.Text = "Data Vencimento";
      // 
      // txtQuant
      // 
      this.txtQuant.AccessibleDescription = "II";
      this.txtQuant.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtQuant.Location = new System.Drawing.Point(608, 8);
      this.txtQuant.Name = "txtQuant";
      this.txtQuant.Size = new System.Drawing.Size(61, 26);
      this.txtQuant.TabIndex = 2;
      this.txtQuant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuant_KeyPress);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(553, 11);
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
      this.label4.Location = new System.Drawing.Point(7, 11);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(65, 20);
      this.label4.TabIndex = 10020;
      this.label4.Text = "Produto";
      // 
      // dtData
      // 
      this.dtData.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dtData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtData.Location = new System.Drawing.Point(145, 27);
      this.dtData.Name = "dtData";
      this.dtData.Size = new System.Drawing.Size(145, 26);
      this.dtData.TabIndex = 3;
      // 
      // barMenu
      // 
      this.barMenu.AccessibleDescription = "Navigation (bar3)";
      this.barMenu.AccessibleName = "Navigation";
      this.barMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
      this.barMenu.Dock = System.Windows.Forms.DockStyle.Top;
      this.barMenu.DockLine = 1;
      this.barMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.barMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tolNovo,
            this.labelItem1,
            this.tolExcluir,
            this.tolNFE,
            this.tolPrevenda,
            this.btnTransf,
            this.btnSair});
      this.barMenu.Location = new System.Drawing.Point(0, 0);
      this.barMenu.Name = "barMenu";
      this.barMenu.Size = new System.Drawing.Size(1016, 73);
      this.barMenu.Stretch = true;
      this.barMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.barMenu.TabIndex = 372;
      this.barMenu.TabStop = false;
      this.barMenu.Text = "Navigation";
      // 
      // tolNovo
      // 
      this.tolNovo.BeginGroup = true;
      this.tolNovo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.tolNovo.Image = global::Balcao.Properties.Resources.novo;
      this.tolNovo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.tolNovo.Name = "tolNovo";
      this.tolNovo.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
      this.tolNovo.Text = "(F5) Novo";
      this.tolNovo.Click += new System.EventHandler(this.tolNovo_Click);
      // 
      // labelItem1
      // 
      this.labelItem1.BeginGroup = true;
      this.labelItem1.Name = "labelItem1";
      // 
      // tolExcluir
      // 
      this.tolExcluir.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.tolExcluir.Image = global::Balcao.Properties.Resources.Error;
      this.tolExcluir.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.tolExcluir.Name = "tolExcluir";
      this.tolExcluir.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
      this.tolExcluir.Text = "(F3) Excluir";
      this.tolExcluir.Click += new System.EventHandler(this.tolExcluir_Click);
      // 
      // tolNFE
      // 
      this.tolNFE.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.tolNFE.Image = global::Balcao.Properties.Resources.NFE;
      this.tolNFE.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.tolNFE.Name = "tolNFE";
      this.tolNFE.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
      this.tolNFE.Text = "(F6) Gerar NFE";
      this.tolNFE.Click += new System.EventHandler(this.tolNFE_Click);
      // 
      // tolPrevenda
      // 
      this.tolPrevenda.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.tolPrevenda.Image = global::Balcao.Properties.Resources.calcular;
      this.tolPrevenda.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.tolPrevenda.Name = "tolPrevenda";
      this.tolPrevenda.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
      this.tolPrevenda.Text = "(F7) Gerar Prevenda";
      this.tolPrevenda.Click += new System.EventHandler(this.tolPrevenda_Click);
      // 
      // btnTransf
      // 
      this.btnTransf.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnTransf.Image = global::Balcao.Properties.Resources.unir;
      this.btnTransf.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.btnTransf.Name = "btnTransf";
      this.btnTransf.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F11);
      this.btnTransf.Text = "(F11) Transferencia";
      this.btnTransf.Click += new System.EventHandler(this.btnTransf_Click);
      // 
      // btnSair
      // 
      this.btnSair.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnSair.Image = global::Balcao.Properties.Resources.Log_Off;
      this.btnSair.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.btnSair.Name = "btnSair";
      this.btnSair.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F12);
      this.btnSair.Text = "(F12) Sair";
      this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
      // 
      // FrmProxVenc
      // 
      this.ClientSize = new System.Drawing.Size(1016, 607);
      this.Controls.Add(this.barMenu);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.panelEx10);
      this.Controls.Add(this.gridConsulta);
      this.Name = "FrmProxVenc";
      this.Text = "Produtos Proximo ao vencimento";
      this.Load += new System.EventHandler(this.FrmSolCompra_Load);
      ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private Janus.Windows.GridEX.GridEX gridConsulta;
    private DevComponents.DotNetBar.PanelEx panelEx10;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txtQuant;
    private System.Windows.Forms.Label label1;
    private DevComponents.DotNetBar.ButtonX btnConsultar;
    private Controles.TextFieldSql txtProduto;
    private System.Windows.Forms.DateTimePicker dtDataVenc;
    private System.Windows.Forms.DateTimePicker dtData;
    private DevComponents.DotNetBar.Bar barMenu;
    private DevComponents.DotNetBar.ButtonItem tolNovo;
    private DevComponents.DotNetBar.LabelItem labelItem1;
    private DevComponents.DotNetBar.ButtonItem tolExcluir;
    private DevComponents.DotNetBar.ButtonItem tolNFE;
    private DevComponents.DotNetBar.ButtonItem tolPrevenda;
    private DevComponents.DotNetBar.ButtonItem btnSair;
    private DevComponents.DotNetBar.ButtonItem btnTransf;
  }
}
