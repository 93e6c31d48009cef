/*
 * Lays out part of the main form: delivery contact fields, a selected-items panel, a hidden
 * product grid with handlers, and a product detail panel with hidden extra sale prices.
 */
using System;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Janus.Windows.GridEX;



namespace Balcao
{
    public  partial class FrmPrincipal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The grid's layout string and its selected-row background images are read from this
        /// form's resources under the keys named below.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrincipal));
            Janus.Windows.GridEX.GridEXLayout gridProdDestaq_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridProdDestaq_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridProdDestaq_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            // 
            // txtTelEntr
            // 
            this.txtTelEntr.Tag = "NC";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(371, 17);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 15);
            this.label22.TabIndex = 386;
            this.label22.Tag = "NC";
            this.label22.Text = "Telefone";
            // 
            // txtContEntr
            // 
            this.txtContEntr.CharacterCasing = CharacterCasing.Upper;
            this.txtContEntr.Location = new System.Drawing.Point(51, 14);
            this.txtContEntr.MaxLength = 50;
            this.txtContEntr.Name = "txtContEntr";
            this.txtContEntr.Size = new System.Drawing.Size(302, 21);
            this.txtContEntr.TabIndex = 14;
            this.txtContEntr.Tag = "NC";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(9, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 16);
            this.label7.TabIndex = 384;
            this.label7.Tag = "NC";
            this.label7.Text = "Contato";
            // 
            // txtEndEntr
            // 
            this.txtEndEntr.CharacterCasing = CharacterCasing.Upper;
            this.txtEndEntr.Location = new System.Drawing.Point(12, 64);
            this.txtEndEntr.MaxLength = 200;
            this.txtEndEntr.Multiline = true;
            this.txtEndEntr.Name = "txtEndEntr";
            this.txtEndEntr.Size = new System.Drawing.Size(584, 64);
            this.txtEndEntr.TabIndex = 16;
            this.txtEndEntr.Tag = "NC";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(9, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 14);
            this.label6.TabIndex = 382;
            this.label6.Text = "Endereço Entrega";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.panelEx4);
            this.panel5.Controls.Add(this.dgProdutos);
            this.panel5.Location = new System.Drawing.Point(443, 229);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(571, 258);
            this.panel5.TabIndex = 377;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.txtQtdItens);
            this.panelEx4.Controls.Add(this.label28);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(571, 24);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx4.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx4.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx4.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx4.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx4.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx4.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx4.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx4.TabIndex = 374;
            this.panelEx4.Text = "Itens Selecionados( Alt+I )";
            // 
            // lblMensagem
            // 
            this.lblMensagem.BackColor = System.Drawing.SystemColors.Highlight;
            this.lblMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensagem.ForeColor = System.Drawing.Color.White;
            this.lblMensagem.Location = new System.Drawing.Point(1, 0);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(573, 23);
            this.lblMensagem.TabIndex = 375;
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnImagem
            // 
            this.pnImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnImagem.Controls.Add(this.grpPBM);
            this.pnImagem.Controls.Add(this.gridProdDestaq);
            this.pnImagem.Location = new System.Drawing.Point(-1, 229);
            this.pnImagem.Name = "pnImagem";
            this.pnImagem.Size = new System.Drawing.Size(439, 258);
            this.pnImagem.TabIndex = 378;
            // 
            // gridProdDestaq
            // 
            this.gridProdDestaq.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridProdDestaq.AlternatingColors = true;
            this.gridProdDestaq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProdDestaq.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.gridProdDestaq.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridProdDestaq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridProdDestaq.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridProdDestaq.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridProdDestaq.GroupByBoxVisible = false;
            this.gridProdDestaq.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Glyph;
            this.gridProdDestaq.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.WindowsXP;
            this.gridProdDestaq.HideSelection = Janus.Windows.GridEX.HideSelection.WithoutFocus;
            gridProdDestaq_Layout_0.Description = "tes";
            gridProdDestaq_Layout_0.IsCurrentLayout = true;
            gridProdDestaq_Layout_0.Key = "Grid1";
            gridProdDestaq_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridProdDestaq_Layout_0_Reference_0.Instance")));
            gridProdDestaq_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridProdDestaq_Layout_0_Reference_1.Instance")));
            gridProdDestaq_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridProdDestaq_Layout_0_Reference_0,
            gridProdDestaq_Layout_0_Reference_1});
            gridProdDestaq_Layout_0.LayoutString = resources.GetString("gridProdDestaq_Layout_0.LayoutString");
            this.gridProdDestaq.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridProdDestaq_Layout_0});
            this.gridProdDestaq.Location = new System.Drawing.Point(0, 0);
            this.gridProdDestaq.Name = "gridProdDestaq";
            this.gridProdDestaq.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridProdDestaq.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridProdDestaq.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridProdDestaq.SelectedFormatStyle.BackgroundImage")));
            this.gridProdDestaq.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Tile;
            this.gridProdDestaq.SelectedFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.gridProdDestaq.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gridProdDestaq.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridProdDestaq.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridProdDestaq.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Tile;
            this.gridProdDestaq.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridProdDestaq.Size = new System.Drawing.Size(439, 258);
            this.gridProdDestaq.TabIndex = 295;
            this.gridProdDestaq.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridProdDestaq.UseGroupRowSelector = true;
            this.gridProdDestaq.Visible = false;
            this.gridProdDestaq.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.gridProdDestaq.DoubleClick += new System.EventHandler(gridProdDestaq_DoubleClick);
            this.gridProdDestaq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(gridProdDestaq_KeyPress);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.txtPrecoPromocao);
            this.panel3.Controls.Add(lblMensagem);
            this.panel3.Controls.Add(pnPrecos);
            this.panel3.Controls.Add(this.txtObsDetalhe);
            this.panel3.Controls.Add(this.buttonEdit13);
            this.panel3.Controls.Add(this.btnDetalhaComissao);
            this.panel3.Controls.Add(this.txtDetalheCodigoBarra);
            this.panel3.Controls.Add(this.buttonEdit3);
            this.panel3.Controls.Add(this.buttonEdit11);
            this.panel3.Controls.Add(this.txtDetalheCodigoProduto);
            this.panel3.Controls.Add(this.buttonEdit6);
            this.panel3.Controls.Add(this.txtDetalheDescricaoProduto);
            this.panel3.Controls.Add(this.buttonEdit20);
            this.panel3.Controls.Add(this.txtDetalheDemanda);
            this.panel3.Controls.Add(this.buttonEdit14);
            this.panel3.Controls.Add(this.buttonEdit17);
            this.panel3.Controls.Add(this.txtDetalheFabricante);
            this.panel3.Controls.Add(this.txtDetalheAliquotaIcms);
            this.panel3.Controls.Add(this.txtDetalhePrecoDesconto);
            this.panel3.Controls.Add(this.buttonEdit7);
            this.panel3.Controls.Add(this.txtDetalheEstoque);
            this.panel3.Controls.Add(this.buttonEdit16);
            this.panel3.Controls.Add(this.Estoque);
            this.panel3.Controls.Add(this.buttonEdit10);
            this.panel3.Controls.Add(this.txtDetalhePMC);
            this.panel3.Controls.Add(this.txtDetalheClasse);
            this.panel3.Controls.Add(this.txtDetalhePrecoVenda);
            this.panel3.Controls.Add(this.buttonEdit1);
            this.panel3.Controls.Add(this.buttonEdit4);
            this.panel3.Location = new System.Drawing.Point(440, 490);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(574, 178);
            this.panel3.TabIndex = 389;
            // 
            // txtPrecoPromocao
            // 
            this.txtPrecoPromocao.EditValue = "";
            this.txtPrecoPromocao.Location = new System.Drawing.Point(466, 93);
            this.txtPrecoPromocao.Name = "txtPrecoPromocao";
            this.txtPrecoPromocao.Properties.AllowFocused = false;
            this.txtPrecoPromocao.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPrecoPromocao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPrecoPromocao.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.txtPrecoPromocao.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrecoPromocao.Properties.Appearance.Options.UseFont = true;
            this.txtPrecoPromocao.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrecoPromocao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPrecoPromocao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.txtPrecoPromocao.Properties.DisplayFormat.FormatString = "n";
            this.txtPrecoPromocao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPrecoPromocao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtPrecoPromocao.Size = new System.Drawing.Size(92, 18);
            this.txtPrecoPromocao.TabIndex = 391;
            this.txtPrecoPromocao.TabStop = false;
            this.txtPrecoPromocao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // pnPrecos
            // 
            this.pnPrecos.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnPrecos.Controls.Add(this.txtDetalhePrecoVenda4);
            this.pnPrecos.Controls.Add(this.btnLblPV4);
            this.pnPrecos.Controls.Add(this.txtDetalhePrecoVenda3);
            this.pnPrecos.Controls.Add(this.btnLblPV3);
            this.pnPrecos.Controls.Add(this.txtDetalhePrecoVenda2);
            this.pnPrecos.Controls.Add(this.btnLblPV2);
            this.pnPrecos.Location = new System.Drawing.Point(115, 111);
            this.pnPrecos.Name = "pnPrecos";
            this.pnPrecos.Size = new System.Drawing.Size(443, 35);
            this.pnPrecos.TabIndex = 399;
            this.pnPrecos.Visible = false;
            // 
            // txtDetalhePrecoVenda4
            // 
            this.txtDetalhePrecoVenda4.EditValue = "";
            this.txtDetalhePrecoVenda4.EnterMoveNextControl = true;
            this.txtDetalhePrecoVenda4.Location = new System.Drawing.Point(344, 7);
            this.txtDetalhePrecoVenda4.Name = "txtDetalhePrecoVenda4";
            this.txtDetalhePrecoVenda4.Properties.AllowFocused = false;
            this.txtDetalhePrecoVenda4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDetalhePrecoVenda4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtDetalhePrecoVenda4.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.txtDetalhePrecoVenda4.Properties.Appearance.Options.UseBackColor = true;
            this.txtDetalhePrecoVenda4.Properties.Appearance.Options.UseFont = true;
            this.txtDetalhePrecoVenda4.Properties.Appearance.Options.UseForeColor = true;
            this.txtDetalhePrecoVenda4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtDetalhePrecoVenda4.Properties.DisplayFormat.FormatString = "n";
            this.txtDetalhePrecoVenda4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDetalhePrecoVenda4.Properties.Mask.EditMask = "f0";
            this.txtDetalhePrecoVenda4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDetalhePrecoVenda4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDetalhePrecoVenda4.Size = new System.Drawing.Size(63, 18);
            this.txtDetalhePrecoVenda4.TabIndex = 342;
            this.txtDetalhePrecoVenda4.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.txtDetalhePrecoVenda4.DoubleClick += new System.EventHandler(this.txtDetalhePrecoVenda4_DoubleClick);
            // 
            // btnLblPV4
            // 
            this.btnLblPV4.EditValue = "P.Venda4";
            this.btnLblPV4.EnterMoveNextControl = true;
            this.btnLblPV4.Location = new System.Drawing.Point(272, 7);
            this.btnLblPV4.Name = "btnLblPV4";
            this.btnLblPV4.Properties.AllowFocused = false;
            this.btnLblPV4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnLblPV4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnLblPV4.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnLblPV4.Properties.Appearance.Options.UseBackColor = true;
            this.btnLblPV4.Properties.Appearance.Options.UseFont = true;
            this.btnLblPV4.Properties.Appearance.Options.UseForeColor = true;
            this.btnLblPV4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnLblPV4.Properties.DisplayFormat.FormatString = "n";
            this.btnLblPV4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnLblPV4.Properties.Mask.EditMask = "f0";
            this.btnLblPV4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.btnLblPV4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnLblPV4.Size = new System.Drawing.Size(62, 18);
            this.btnLblPV4.TabIndex = 343;
            this.btnLblPV4.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnLblPV4.DoubleClick += new System.EventHandler(this.btnLblPV4_DoubleClick);
            // 
            // txtDetalhePrecoVenda3
            // 
            this.txtDetalhePrecoVenda3.EditValue = "";
            this.txtDetalhePrecoVenda3.EnterMoveNextControl = true;
            this.txtDetalhePrecoVenda3.Location = new System.Drawing.Point(212, 9);
            this.txtDetalhePrecoVenda3.Name = "txtDetalhePrecoVenda3";
            this.txtDetalhePrecoVenda3.Properties.AllowFocused = false;
            this.txtDetalhePrecoVenda3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDetalhePrecoVenda3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtDetalhePrecoVenda3.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.txtDetalhePrecoVenda3.Properties.Appearance.Options.UseBackColor = true;
            this.txtDetalhePrecoVenda3.Properties.Appearance.Options.UseFont = true;
            this.txtDetalhePrecoVenda3.Properties.Appearance.Options.UseForeColor = true;
            this.txtDetalhePrecoVenda3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtDetalhePrecoVenda3.Properties.DisplayFormat.FormatString = "n";
            this.txtDetalhePrecoVenda3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDetalhePrecoVenda3.Properties.Mask.EditMask = "f0";
            this.txtDetalhePrecoVenda3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDetalhePrecoVenda3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDetalhePrecoVenda3.Size = new System.Drawing.Size(63, 18);
            this.txtDetalhePrecoVenda3.TabIndex = 340;
            this.txtDetalhePrecoVenda3.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.txtDetalhePrecoVenda3.DoubleClick += new System.EventHandler(this.txtDetalhePrecoVenda3_DoubleClick);
            // 
            // btnLblPV3
            // 
            this.btnLblPV3.EditValue = "P.Venda3";
            this.btnLblPV3.EnterMoveNextControl = true;
            this.btnLblPV3.Location = new System.Drawing.Point(147, 9);
            this.btnLblPV3.Name = "btnLblPV3";
            this.btnLblPV3.Properties.AllowFocused = false;
            this.btnLblPV3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnLblPV3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnLblPV3.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnLblPV3.Properties.Appearance.Options.UseBackColor = true;
            this.btnLblPV3.Properties.Appearance.Options.UseFont = true;
            this.btnLblPV3.Properties.Appearance.Options.UseForeColor = true;
            this.btnLblPV3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnLblPV3.Properties.DisplayFormat.FormatString = "n";
            this.btnLblPV3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnLblPV3.Properties.Mask.EditMask = "f0";
            this.btnLblPV3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.btnLblPV3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnLblPV3.Size = new System.Drawing.Size(62, 18);
            this.btnLblPV3.TabIndex = 341;
            this.btnLblPV3.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnLblPV3.DoubleClick += new System.EventHandler(this.btnLblPV3_DoubleClick);
            // 
            // txtDetalhePrecoVenda2
            // 
            this.txtDetalhePrecoVenda2.EditValue = "";
            this.txtDetalhePrecoVenda2.EnterMoveNextControl = true;
            this.txtDetalhePrecoVenda2.Location = new System.Drawing.Point(80, 9);
            this.txtDetalhePrecoVenda2.Name = "txtDetalhePrecoVenda2";
            this.txtDetalhePrecoVenda2.Properties.AllowFocused = false;
            this.txtDetalhePrecoVenda2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDetalhePrecoVenda2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtDetalhePrecoVenda2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.txtDetalhePrecoVenda2.Properties.Appearance.Options.UseBackColor = true;
            this.txtDetalhePrecoVenda2.Properties.Appearance.Options.UseFont = true;
            this.txtDetalhePrecoVenda2.Properties.Appearance.Options.UseForeColor = true;
            this.txtDetalhePrecoVenda2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtDetalhePrecoVenda2.Properties.DisplayFormat.FormatString = "n";
            this.txtDetalhePrecoVenda2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDetalhePrecoVenda2.Properties.Mask.EditMask = "f0";
            this.txtDetalhePrecoVenda2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDetalhePrecoVenda2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDetalhePrecoVenda2.Size = new System.Drawing.Size(63, 18);
            this.txtDetalhePrecoVenda2.TabIndex = 338;
            this.txtDetalhePrecoVenda2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.txtDetalhePrecoVenda2.DoubleClick += new System.EventHandler(this.txtDetalhePrecoVenda2_DoubleClick);
            // 
            // btnLblPV2
            // 
            this.btnLblPV2.EditValue = "P.Venda2";
            this.btnLblPV2.EnterMoveNextControl = true;
            this.btnLblPV2.Location = new System.Drawing.Point(15, 9);
            this.btnLblPV2.Name = "btnLblPV2";
            this.btnLblPV2.Properties.AllowFocused = false;
            this.btnLblPV2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnLblPV2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnLblPV2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnLblPV2.Properties.Appearance.Options.UseBackColor = true;
            this.btnLblPV2.Properties.Appearance.Options.UseFont = true;
            this.btnLblPV2.Properties.Appearance.Options.UseForeColor = true;
            this.btnLblPV2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnLblPV2.Properties.DisplayFormat.FormatString = "n";
            this.btnLblPV2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnLblPV2.Properties.Mask.EditMask = "f0";
            this.btnLblPV2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.btnLblPV2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnLblPV2.Size = new System.Drawing.Size(62, 18);
            this.btnLblPV2.TabIndex = 339;
            this.btnLblPV2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnLblPV2.DoubleClick += new System.EventHandler(this.btnLblPV2_DoubleClick);
            // 
            // txtObsDetalhe
            // 
            this.txtObsDetalhe.BackColor = System.Drawing.Color.White;
            this.txtObsDetalhe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObsDetalhe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObsDetalhe.ForeColor = System.Drawing.Color.Green;
            this.txtObsDetalhe.Location = new System.Drawing.Point(46, 113);
            this.txtObsDetalhe.Multiline = true;
            this.txtObsDetalhe.Name = "txtObsDetalhe";
            this.txtObsDetalhe.ReadOnly = true;
            this.txtObsDetalhe.Size = new System.Drawing.Size(506, 37);
            this.txtObsDetalhe.TabIndex = 398;
            // 
            // buttonEdit13
            // 
            this.buttonEdit13.EditValue = "Obs";
            this.buttonEdit13.Enabled = false;
            this.buttonEdit13.EnterMoveNextControl = true;
            this.buttonEdit13.Location = new System.Drawing.Point(4, 118);
            this.buttonEdit13.Name = "buttonEdit13";
            this.buttonEdit13.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEdit13.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit13.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEdit13.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit13.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEdit13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonEdit13.Properties.DisplayFormat.FormatString = "n";
            this.buttonEdit13.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.buttonEdit13.Properties.Mask.EditMask = "f0";
            this.buttonEdit13.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.buttonEdit13.Size = new System.Drawing.Size(39, 18);
            this.buttonEdit13.TabIndex = 397;
            this.buttonEdit13.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // btnDetalhaComissao
            // 
            this.btnDetalhaComissao.EditValue = "";
            this.btnDetalhaComissao.Enabled = false;
            this.btnDetalhaComissao.EnterMoveNextControl = true;
            this.btnDetalhaComissao.Location = new System.Drawing.Point(277, 72);
            this.btnDetalhaComissao.Name = "btnDetalhaComissao";
            this.btnDetalhaComissao.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDetalhaComissao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDetalhaComissao.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnDetalhaComissao.Properties.Appearance.Options.UseBackColor = true;
            this.btnDetalhaComissao.Properties.Appearance.Options.UseFont = true;
            this.btnDetalhaComissao.Properties.Appearance.Options.UseForeColor = true;
            this.btnDetalhaComissao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDetalhaComissao.Properties.DisplayFormat.FormatString = "n";
            this.btnDetalhaComissao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnDetalhaComissao.Properties.Mask.EditMask = "f0";
            this.btnDetalhaComissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.btnDetalhaComissao.Size = new System.Drawing.Size(152, 18);
            this.btnDetalhaComissao.TabIndex = 396;
            this.btnDetalhaComissao.TabStop = false;
            this.btnDetalhaComissao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // txtDetalheCodigoBarra
            // 
            this.txtDetalheCodigoBarra.FormattingEnabled = true;
            this.txtDetalheCodigoBarra.Location = new System.Drawing.Point(67, 47);
            this.txtDetalheCodigoBarra.Name = "txtDetalheCodigoBarra";
            this.txtDetalheCodigoBarra.Size = new System.Drawing.Size(121, 21);
            this.txtDetalheCodigoBarra.TabIndex = 393;
            this.txtDetalheCodigoBarra.TabStop = false;
            this.txtDetalheCodigoBarra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDetalheCodigoBarra_KeyPress);
            // 
            // buttonEdit3
            // 
            this.buttonEdit3.EditValue = "T.Comissao";
            this.buttonEdit3.Enabled = false;
            this.buttonEdit3.EnterMoveNextControl = true;
            this.buttonEdit3.Location = new System.Drawing.Point(197, 72);
            this.buttonEdit3.Name = "buttonEdit3";
            this.buttonEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit3.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEdit3.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit3.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonEdit3.Properties.DisplayFormat.FormatString = "n";
            this.buttonEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.buttonEdit3.Properties.Mask.EditMask = "f0";
            this.buttonEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.buttonEdit3.Size = new System.Drawing.Size(74, 18);
            this.buttonEdit3.TabIndex = 395;
            this.buttonEdit3.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // buttonEdit11
            // 
            this.buttonEdit11.EditValue = "P.Promoção";
            this.buttonEdit11.Enabled = false;
            this.buttonEdit11.EnterMoveNextControl = true;
            this.buttonEdit11.Location = new System.Drawing.Point(387, 94);
            this.buttonEdit11.Name = "buttonEdit11";
            this.buttonEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEdit11.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit11.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEdit11.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit11.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonEdit11.Properties.DisplayFormat.FormatString = "n";
            this.buttonEdit11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.buttonEdit11.Properties.Mask.EditMask = "f0";
            this.buttonEdit11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.buttonEdit11.Size = new System.Drawing.Size(84, 18);
            this.buttonEdit11.TabIndex = 392;
            this.buttonEdit11.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // txtDetalheCodigoProduto
            // 
            this.txtDetalheCodigoProduto.EditValue = "";
            this.txtDetalheCodigoProduto.Enabled = false;
            this.txtDetalheCodigoProduto.EnterMoveNextControl = true;
            this.txtDetalheCodigoProduto.Location = new System.Drawing.Point(73, 25);
            this.txtDetalheCodigoProduto.Name = "txtDetalheCodigoProduto";
            this.txtDetalheCodigoProduto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDetalheCodigoProduto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtDetalheCodigoProduto.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.txtDetalheCodigoProduto.Properties.Appearance.Options.UseBackColor = true;
            this.txtDetalheCodigoProduto.Properties.Appearance.Options.UseFont = true;
            this.txtDetalheCodigoProduto.Properties.Appearance.Options.UseForeColor = true;
            this.txtDetalheCodigoProduto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtDetalheCodigoProduto.Properties.DisplayFormat.FormatString = "n";
            this.txtDetalheCodigoProduto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDetalheCodigoProduto.Properties.Mask.EditMask = "f0";
            this.txtDetalheCodigoProduto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDetalheCodigoProduto.Size = new System.Drawing.Size(90, 18);
            this.txtDetalheCodigoProduto.TabIndex = 332;
            this.txtDetalheCodigoProduto.TabStop = false;
            this.txtDetalheCodigoProduto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // buttonEdit6
            // 
            this.buttonEdit6.EditValue = "Produto";
            this.buttonEdit6.Enabled = false;
            this.buttonEdit6.EnterMoveNextControl = true;
            this.buttonEdit6.Location = new System.Drawing.Point(1, 25);
            this.buttonEdit6.Name = "buttonEdit6";
            this.buttonEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEdit6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit6.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEdit6.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit6.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonEdit6.Properties.DisplayFormat.FormatString = "n";
            this.buttonEdit6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.buttonEdit6.Properties.Mask.EditMask = "f0";
            this.buttonEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.buttonEdit6.Size = new System.Drawing.Size(71, 18);
            this.buttonEdit6.TabIndex = 333;
            this.buttonEdit6.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // txtDetalheDescricaoProduto
            // 
            this.txtDetalheDescricaoProduto.EditValue = "";
            this.txtDetalheDescricaoProduto.Enabled = false;
            this.txtDetalheDescricaoProduto.EnterMoveNextControl = true;
            this.txtDetalheDescricaoProduto.Location = new System.Drawing.Point(169, 24);
            this.txtDetalheDescricaoProduto.Name = "txtDetalheDescricaoProduto";
            this.txtDetalheDescricaoProduto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDetalheDescricaoProduto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtDetalheDescricaoProduto.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.txtDetalheDescricaoProduto.Properties.Appearance.Options.UseBackColor = true;
            this.txtDetalheDescricaoProduto.Properties.Appearance.Options.UseFont = true;
            this.txtDetalheDescricaoProduto.Properties.Appearance.Options.UseForeColor = true;
            this.txtDetalheDescricaoProduto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtDetalheDescricaoProduto.Properties.DisplayFormat.FormatString = "n";
            this.txtDetalheDescricaoProduto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDetalheDescricaoProduto.Properties.Mask.EditMask = "f0";
            this.txtDetalheDescricaoProduto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDetalheDescricaoProduto.Size = new System.Drawing.Size(378, 18);
            this.txtDetalheDescricaoProduto.TabIndex = 334;
            this.txtDetalheDescricaoProduto.TabStop = false;
            this.txtDetalheDescricaoProduto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // buttonEdit20
            // 
            this.buttonEdit20.EditValue = "Demanda";
            this.buttonEdit20.Enabled = false;
            this.buttonEdit20.EnterMoveNextControl = true;
            this.buttonEdit20.Location = new System.Drawing.Point(251, 48);
            this.buttonEdit20.Name = "buttonEdit20";
            this.buttonEdit20.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEdit20.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit20.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonEdit20.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEdit20.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit20.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEdit20.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonEdit20.Properties.DisplayFormat.FormatString = "n";
            this.buttonEdit20.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.buttonEdit20.Properties.Mask.EditMask = "f0";
            this.buttonEdit20.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.buttonEdit20.Size = new System.Drawing.Size(65, 18);
            this.buttonEdit20.TabIndex = 371;
            this.buttonEdit20.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // txtDetalheDemanda
            // 
            this.txtDetalheDemanda.EditValue = "";
            this.txtDetalheDemanda.Enabled = false;
            this.txtDetalheDemanda.EnterMoveNextControl = true;
            this.txtDetalheDemanda.Location = new System.Drawing.Point(318, 47);
            this.txtDetalheDemanda.Name = "txtDetalheDemanda";
            this.txtDetalheDemanda.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDetalheDemanda.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtDetalheDemanda.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.txtDetalheDemanda.Properties.Appearance.Options.UseBackColor = true;
            this.txtDetalheDemanda.Properties.Appearance.Options.UseFont = true;
            this.txtDetalheDemanda.Properties.Appearance.Options.UseForeColor = true;
            this.txtDetalheDemanda.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtDetalheDemanda.Properties.DisplayFormat.FormatString = "n";
            this.txtDetalheDemanda.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDetalheDemanda.Properties.Mask.EditMask = "f0";
            this.txtDetalheDemanda.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDetalheDemanda.Size = new System.Drawing.Size(32, 18);
            this.txtDetalheDemanda.TabIndex = 370;
            this.txtDetalheDemanda.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // buttonEdit14
            // 
            this.buttonEdit14.EditValue = "Cód.Barra";
            this.buttonEdit14.Enabled = false;
            this.buttonEdit14.EnterMoveNextControl = true;
            this.buttonEdit14.Location = new System.Drawing.Point(1, 47);
            this.buttonEdit14.Name = "buttonEdit14";
            this.buttonEdit14.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEdit14.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit14.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonEdit14.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEdit14.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit14.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonEdit14.Properties.DisplayFormat.FormatString = "n";
            this.buttonEdit14.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.buttonEdit14.Properties.Mask.EditMask = "f0";
            this.buttonEdit14.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.buttonEdit14.Size = new System.Drawing.Size(71, 18);
            this.buttonEdit14.TabIndex = 359;
            this.buttonEdit14.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // buttonEdit17
            // 
            this.buttonEdit17.EditValue = "Trib";
            this.buttonEdit17.Enabled = false;
            this.buttonEdit17.EnterMoveNextControl = true;
            this.buttonEdit17.Location = new System.Drawing.Point(350, 48);
            this.buttonEdit17.Name = "buttonEdit17";
            this.buttonEdit17.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEdit17.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit17.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonEdit17.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEdit17.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit17.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEdit17.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonEdit17.Properties.DisplayFormat.FormatString = "n";
            this.buttonEdit17.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.buttonEdit17.Properties.Mask.EditMask = "f0";
            this.buttonEdit17.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.buttonEdit17.Size = new System.Drawing.Size(29, 18);
            this.buttonEdit17.TabIndex = 367;
            this.buttonEdit17.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // txtDetalheFabricante
            // 
            this.txtDetalheFabricante.EditValue = "";
            this.txtDetalheFabricante.Enabled = false;
            this.txtDetalheFabricante.EnterMoveNextControl = true;
            this.txtDetalheFabricante.Location = new System.Drawing.Point(73, 72);
            this.txtDetalheFabricante.Name = "txtDetalheFabricante";
            this.txtDetalheFabricante.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
