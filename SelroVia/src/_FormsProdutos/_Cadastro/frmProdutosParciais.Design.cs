/*
 * Sets layout positions for store fields, builds the Farmácia Popular editors and grid bound to
 * prodFpopularBindingSource, assembles the tab pages, and finishes form setup.
 */
using DevComponents.DotNetBar;
using DalviZa;

namespace SelroVia._FormsProdutos._Cadastro
{
    partial class frmProduto
    {

        /// <summary>
        /// It only assigns properties on existing fields, so those controls must already be
        /// constructed before this runs, or it throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart6()
        {
            DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip40 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip41 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem41 = new DevExpress.Utils.ToolTipItem();
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(248, 40);
            this.layoutControlItem39.Text = "DATA DE RECONTAGEM";
            this.layoutControlItem39.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.txtDemanda;
            this.layoutControlItem38.Location = new System.Drawing.Point(206, 80);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(282, 40);
            this.layoutControlItem38.Text = "DEMANDA";
            this.layoutControlItem38.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.cmbStatusLoja;
            this.layoutControlItem41.Location = new System.Drawing.Point(1130, 80);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(184, 40);
            this.layoutControlItem41.Text = "STATUS COMPRA";
            this.layoutControlItem41.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.cmbClasse;
            this.layoutControlItem42.Location = new System.Drawing.Point(736, 80);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(194, 40);
            this.layoutControlItem42.Text = "CLASSE";
            this.layoutControlItem42.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.cmbTributacao;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(206, 42);
            this.layoutControlItem43.Text = "TRIBUTAÇÃO";
            this.layoutControlItem43.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.txtPercentualReducaoBIcms;
            this.layoutControlItem46.Location = new System.Drawing.Point(736, 120);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(194, 40);
            this.layoutControlItem46.Text = "PERC. RED. BASE ICMS";
            this.layoutControlItem46.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.cmbCstPis;
            this.layoutControlItem47.Location = new System.Drawing.Point(930, 120);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(200, 40);
            this.layoutControlItem47.Text = "CST PIS";
            this.layoutControlItem47.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.txtAliquotaIpi;
            this.layoutControlItem48.Location = new System.Drawing.Point(1130, 120);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(184, 40);
            this.layoutControlItem48.Text = "ALÍQUOTA IPI";
            this.layoutControlItem48.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.txtMulPromocao;
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 162);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(206, 40);
            this.layoutControlItem51.Text = "PROMOÇÃO";
            this.layoutControlItem51.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.btnRemoverPromocao;
            this.layoutControlItem55.Location = new System.Drawing.Point(930, 160);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(200, 42);
            this.layoutControlItem55.Text = " ";
            this.layoutControlItem55.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.txtPrecoPromocao;
            this.layoutControlItem52.Location = new System.Drawing.Point(206, 160);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(282, 42);
            this.layoutControlItem52.Text = "POR";
            this.layoutControlItem52.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.txtDataValPromo;
            this.layoutControlItem53.Location = new System.Drawing.Point(488, 160);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(248, 42);
            this.layoutControlItem53.Text = "VALIDADE DA PROMOÇÃO";
            this.layoutControlItem53.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.btnAddPromocao;
            this.layoutControlItem54.Location = new System.Drawing.Point(736, 160);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(194, 42);
            this.layoutControlItem54.Text = " ";
            this.layoutControlItem54.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(142, 13);
            // 
            // lciGridPromocoes
            // 
            this.lciGridPromocoes.Control = this.dgPromocoes;
            this.lciGridPromocoes.Location = new System.Drawing.Point(0, 202);
            this.lciGridPromocoes.MaxSize = new System.Drawing.Size(307, 0);
            this.lciGridPromocoes.MinSize = new System.Drawing.Size(307, 24);
            this.lciGridPromocoes.Name = "lciGridPromocoes";
            this.lciGridPromocoes.Size = new System.Drawing.Size(307, 424);
            this.lciGridPromocoes.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciGridPromocoes.TextSize = new System.Drawing.Size(0, 0);
            this.lciGridPromocoes.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.txtLucro;
            this.layoutControlItem49.Location = new System.Drawing.Point(930, 40);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(200, 40);
            this.layoutControlItem49.Text = "MARKUP (%)";
            this.layoutControlItem49.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.btnRemoverItenLoja;
            this.layoutControlItem57.Location = new System.Drawing.Point(1314, 108);
            this.layoutControlItem57.MaxSize = new System.Drawing.Size(36, 34);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(36, 34);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(36, 34);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.btnIncluirItenLoja;
            this.layoutControlItem58.Location = new System.Drawing.Point(1314, 40);
            this.layoutControlItem58.MaxSize = new System.Drawing.Size(36, 34);
            this.layoutControlItem58.MinSize = new System.Drawing.Size(36, 34);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(36, 34);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.btnEditarItenLoja;
            this.layoutControlItem59.Location = new System.Drawing.Point(1314, 74);
            this.layoutControlItem59.MaxSize = new System.Drawing.Size(36, 34);
            this.layoutControlItem59.MinSize = new System.Drawing.Size(36, 34);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(36, 34);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(1314, 142);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(36, 60);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.dgcProdutoLoja;
            this.layoutControlItem67.Location = new System.Drawing.Point(307, 202);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(1043, 424);
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.txtDesconto;
            this.layoutControlItem50.Location = new System.Drawing.Point(1130, 40);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(184, 40);
            this.layoutControlItem50.Text = "Desconto(%)";
            this.layoutControlItem50.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.txtAliquotaIcms;
            this.layoutControlItem44.Location = new System.Drawing.Point(206, 120);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(282, 40);
            this.layoutControlItem44.Text = "ALÍQUOTA ICMS";
            this.layoutControlItem44.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.cmbCstIcms;
            this.layoutControlItem45.Location = new System.Drawing.Point(488, 120);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(248, 40);
            this.layoutControlItem45.Text = "CST ICMS";
            this.layoutControlItem45.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.txtPrecoVenda;
            this.layoutControlItem33.Location = new System.Drawing.Point(1130, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(184, 40);
            this.layoutControlItem33.Text = "PREÇO DE VENDA PRINCIPAL";
            this.layoutControlItem33.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.chkDemFix;
            this.layoutControlItem56.Location = new System.Drawing.Point(1130, 160);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(184, 42);
            this.layoutControlItem56.Text = "USA DEMANDA FIXA ?";
            this.layoutControlItem56.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(142, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1314, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(36, 40);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // cmbConvenioPbm
            // 
            this.cmbConvenioPbm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbConvenioPbm.EnterMoveNextControl = true;
            this.cmbConvenioPbm.Location = new System.Drawing.Point(334, 28);
            this.cmbConvenioPbm.Name = "cmbConvenioPbm";
            this.cmbConvenioPbm.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbConvenioPbm.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbConvenioPbm.Properties.Appearance.Options.UseBackColor = true;
            this.cmbConvenioPbm.Properties.Appearance.Options.UseForeColor = true;
            this.cmbConvenioPbm.Properties.AutoHeight = false;
            this.cmbConvenioPbm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbConvenioPbm.Properties.NullText = "";
            this.cmbConvenioPbm.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.cmbConvenioPbm.Properties.ShowFooter = false;
            this.cmbConvenioPbm.Properties.ShowHeader = false;
            this.cmbConvenioPbm.Properties.ShowPopupShadow = false;
            this.cmbConvenioPbm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbConvenioPbm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbConvenioPbm.Size = new System.Drawing.Size(231, 20);
            this.cmbConvenioPbm.TabIndex = 47;
            // 
            // lblConvPbm
            // 
            this.lblConvPbm.AutoSize = true;
            this.lblConvPbm.BackColor = System.Drawing.Color.Transparent;
            this.lblConvPbm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblConvPbm.Location = new System.Drawing.Point(245, 31);
            this.lblConvPbm.Name = "lblConvPbm";
            this.lblConvPbm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblConvPbm.Size = new System.Drawing.Size(83, 13);
            this.lblConvPbm.TabIndex = 343;
            this.lblConvPbm.Text = "CONVÊNIO PBM";
            // 
            // cmbProgramasPbm
            // 
            this.cmbProgramasPbm.EnterMoveNextControl = true;
            this.cmbProgramasPbm.Location = new System.Drawing.Point(81, 28);
            this.cmbProgramasPbm.Name = "cmbProgramasPbm";
            this.cmbProgramasPbm.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbProgramasPbm.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbProgramasPbm.Properties.Appearance.Options.UseBackColor = true;
            this.cmbProgramasPbm.Properties.Appearance.Options.UseForeColor = true;
            this.cmbProgramasPbm.Properties.AutoHeight = false;
            this.cmbProgramasPbm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProgramasPbm.Properties.NullText = "";
            this.cmbProgramasPbm.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.cmbProgramasPbm.Properties.ShowFooter = false;
            this.cmbProgramasPbm.Properties.ShowHeader = false;
            this.cmbProgramasPbm.Properties.ShowPopupShadow = false;
            this.cmbProgramasPbm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbProgramasPbm.Size = new System.Drawing.Size(158, 20);
            this.cmbProgramasPbm.TabIndex = 46;
            this.cmbProgramasPbm.EditValueChanged += new System.EventHandler(this.cmbProgramasPbm_EditValueChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label34.Location = new System.Drawing.Point(11, 31);
            this.label34.Name = "label34";
            this.label34.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label34.Size = new System.Drawing.Size(64, 13);
            this.label34.TabIndex = 341;
            this.label34.Text = "PROGRAMA";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label33.Location = new System.Drawing.Point(507, 33);
            this.label33.Name = "label33";
            this.label33.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label33.Size = new System.Drawing.Size(41, 13);
            this.label33.TabIndex = 324;
            this.label33.Text = "PREÇO";
            // 
            // txtQuantEmbFP
            // 
            this.txtQuantEmbFP.AllowDrop = true;
            this.txtQuantEmbFP.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.prodFpopularBindingSource, "QuantEmb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtQuantEmbFP.EditValue = "1";
            this.txtQuantEmbFP.Enabled = false;
            this.txtQuantEmbFP.EnterMoveNextControl = true;
            this.txtQuantEmbFP.Location = new System.Drawing.Point(253, 30);
            this.txtQuantEmbFP.Name = "txtQuantEmbFP";
            this.txtQuantEmbFP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtQuantEmbFP.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtQuantEmbFP.Properties.Appearance.Options.UseBackColor = true;
            this.txtQuantEmbFP.Properties.Appearance.Options.UseForeColor = true;
            this.txtQuantEmbFP.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQuantEmbFP.Properties.Mask.EditMask = "f0";
            this.txtQuantEmbFP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQuantEmbFP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtQuantEmbFP.Size = new System.Drawing.Size(33, 20);
            this.txtQuantEmbFP.TabIndex = 49;
            this.txtQuantEmbFP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantEmbFP_KeyPress);
            this.txtQuantEmbFP.Leave += new System.EventHandler(this.txtQuantEmbFP_Leave);
            // 
            // prodFpopularBindingSource
            // 
            this.prodFpopularBindingSource.DataSource = typeof(EvveTia.Classes.Produtos.ProdFpopular);
            this.prodFpopularBindingSource.CurrentChanged += new System.EventHandler(this.prodFpopularBindingSource_CurrentChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label31.Location = new System.Drawing.Point(146, 33);
            this.label31.Name = "label31";
            this.label31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label31.Size = new System.Drawing.Size(101, 13);
            this.label31.TabIndex = 321;
            this.label31.Text = "QTDE. EMBALAGEM";
            // 
            // cmbEmbFP
            // 
            this.cmbEmbFP.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.prodFpopularBindingSource, "UN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbEmbFP.Enabled = false;
            this.cmbEmbFP.EnterMoveNextControl = true;
            this.cmbEmbFP.Location = new System.Drawing.Point(78, 30);
            this.cmbEmbFP.Name = "cmbEmbFP";
            this.cmbEmbFP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbEmbFP.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbEmbFP.Properties.Appearance.Options.UseBackColor = true;
            this.cmbEmbFP.Properties.Appearance.Options.UseForeColor = true;
            this.cmbEmbFP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEmbFP.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbEmbFP.Properties.NullText = "";
            this.cmbEmbFP.Properties.PopupFormMinSize = new System.Drawing.Size(27, 10);
            this.cmbEmbFP.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.cmbEmbFP.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbEmbFP.Properties.ShowFooter = false;
            this.cmbEmbFP.Properties.ShowHeader = false;
            this.cmbEmbFP.Properties.ShowPopupShadow = false;
            this.cmbEmbFP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbEmbFP.Size = new System.Drawing.Size(62, 20);
            this.cmbEmbFP.TabIndex = 48;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label32.Location = new System.Drawing.Point(5, 33);
            this.label32.Name = "label32";
            this.label32.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label32.Size = new System.Drawing.Size(67, 13);
            this.label32.TabIndex = 322;
            this.label32.Text = "EMBALAGEM";
            // 
            // xtcProduto
            // 
            this.xtcProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcProduto.Location = new System.Drawing.Point(0, 63);
            this.xtcProduto.Name = "xtcProduto";
            this.xtcProduto.SelectedTabPage = this.xtpDadosProduto;
            this.xtcProduto.Size = new System.Drawing.Size(1376, 693);
            this.xtcProduto.TabIndex = 304;
            this.xtcProduto.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpDadosProduto,
            this.xtpDadosLoja,
            this.xtpPbm,
            this.xtpCorrelacao,
            this.xtpAlteracaoMovimentacao,
            this.xtpDemostrativoCompra});
            this.xtcProduto.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcProduto_SelectedPageChanged);
            // 
            // xtpDadosProduto
            // 
            this.xtpDadosProduto.Controls.Add(this.layoutControl1);
            this.xtpDadosProduto.ImageOptions.Image = global::SelroVia.Properties.Resources.pill_32;
            this.xtpDadosProduto.Name = "xtpDadosProduto";
            this.xtpDadosProduto.Size = new System.Drawing.Size(1370, 646);
            this.xtpDadosProduto.Text = "DADOS DO PRODUTO";
            // 
            // xtpDadosLoja
            // 
            this.xtpDadosLoja.Controls.Add(this.layoutControl2);
            this.xtpDadosLoja.ImageOptions.Image = global::SelroVia.Properties.Resources.loja_32;
            this.xtpDadosLoja.Name = "xtpDadosLoja";
            this.xtpDadosLoja.Size = new System.Drawing.Size(1370, 646);
            this.xtpDadosLoja.Text = "DADOS DA LOJA";
            // 
            // xtpPbm
            // 
            this.xtpPbm.Controls.Add(this.groupControl1);
            this.xtpPbm.Controls.Add(this.cgFpop);
            this.xtpPbm.ImageOptions.SvgImage = global::SelroVia.Properties.Resources.charttype_bubble;
            this.xtpPbm.Name = "xtpPbm";
            this.xtpPbm.PageEnabled = false;
            this.xtpPbm.Size = new System.Drawing.Size(1370, 646);
            this.xtpPbm.Text = "PBM\'S";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.lblConvPbm);
            this.groupControl1.Controls.Add(this.label34);
            this.groupControl1.Controls.Add(this.cmbProgramasPbm);
            this.groupControl1.Controls.Add(this.cmbConvenioPbm);
            this.groupControl1.Location = new System.Drawing.Point(11, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1140, 52);
            this.groupControl1.TabIndex = 22;
            this.groupControl1.Text = "FARMACIA POPULAR";
            // 
            // cgFpop
            // 
            this.cgFpop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cgFpop.Controls.Add(this.btnSalvarProdFp);
            this.cgFpop.Controls.Add(this.btnEditarProdFp);
            this.cgFpop.Controls.Add(this.btnDeletarProdFp);
            this.cgFpop.Controls.Add(this.btnNovoProdFp);
            this.cgFpop.Controls.Add(this.cbbLojaFp);
            this.cgFpop.Controls.Add(this.label2);
            this.cgFpop.Controls.Add(this.dgcFPop);
            this.cgFpop.Controls.Add(this.seValorFP);
            this.cgFpop.Controls.Add(this.label1);
            this.cgFpop.Controls.Add(this.label32);
            this.cgFpop.Controls.Add(this.cmbEmbFP);
            this.cgFpop.Controls.Add(this.label31);
            this.cgFpop.Controls.Add(this.txtQuantEmbFP);
            this.cgFpop.Controls.Add(this.label33);
            this.cgFpop.Controls.Add(this.txtPrecoFP);
            this.cgFpop.Location = new System.Drawing.Point(11, 61);
            this.cgFpop.Name = "cgFpop";
            this.cgFpop.Size = new System.Drawing.Size(1139, 578);
            this.cgFpop.TabIndex = 18;
            this.cgFpop.Text = "FARMACIA POPULAR";
            this.cgFpop.Visible = false;
            // 
            // btnSalvarProdFp
            // 
            this.btnSalvarProdFp.ImageOptions.SvgImage = global::SelroVia.Properties.Resources.save;
            this.btnSalvarProdFp.Location = new System.Drawing.Point(801, 33);
            this.btnSalvarProdFp.Name = "btnSalvarProdFp";
            this.btnSalvarProdFp.Size = new System.Drawing.Size(39, 39);
            toolTipItem38.Text = "Salvar Registro de Farm. Popular.";
            superToolTip38.Items.Add(toolTipItem38);
            this.btnSalvarProdFp.SuperTip = superToolTip38;
            this.btnSalvarProdFp.TabIndex = 348;
            this.btnSalvarProdFp.Click += new System.EventHandler(this.btnSalvarProdFp_Click);
            // 
            // btnEditarProdFp
            // 
            this.btnEditarProdFp.ImageOptions.SvgImage = global::SelroVia.Properties.Resources.actions_edit;
            this.btnEditarProdFp.Location = new System.Drawing.Point(711, 33);
            this.btnEditarProdFp.Name = "btnEditarProdFp";
            this.btnEditarProdFp.Size = new System.Drawing.Size(39, 39);
            toolTipItem39.Text = "Editar Registro de Farm. Popular.";
            superToolTip39.Items.Add(toolTipItem39);
            this.btnEditarProdFp.SuperTip = superToolTip39;
            this.btnEditarProdFp.TabIndex = 347;
            this.btnEditarProdFp.Click += new System.EventHandler(this.btnEditarProdFp_Click);
            // 
            // btnDeletarProdFp
            // 
            this.btnDeletarProdFp.ImageOptions.SvgImage = global::SelroVia.Properties.Resources.delete;
            this.btnDeletarProdFp.Location = new System.Drawing.Point(756, 33);
            this.btnDeletarProdFp.Name = "btnDeletarProdFp";
            this.btnDeletarProdFp.Size = new System.Drawing.Size(39, 39);
            toolTipItem40.Text = "Deletar Registro de Farm. Popular.";
            superToolTip40.Items.Add(toolTipItem40);
            this.btnDeletarProdFp.SuperTip = superToolTip40;
            this.btnDeletarProdFp.TabIndex = 346;
            this.btnDeletarProdFp.Click += new System.EventHandler(this.btnDeletarProdFp_Click);
            // 
            // btnNovoProdFp
            // 
            this.btnNovoProdFp.ImageOptions.SvgImage = global::SelroVia.Properties.Resources.actions_add;
            this.btnNovoProdFp.Location = new System.Drawing.Point(666, 33);
            this.btnNovoProdFp.Name = "btnNovoProdFp";
            this.btnNovoProdFp.Size = new System.Drawing.Size(39, 39);
            toolTipItem41.Text = "Novo Registro de Farm. Popular.";
            superToolTip41.Items.Add(toolTipItem41);
            this.btnNovoProdFp.SuperTip = superToolTip41;
            this.btnNovoProdFp.TabIndex = 345;
            this.btnNovoProdFp.Click += new System.EventHandler(this.btnNovoProdFp_Click);
            // 
            // cbbLojaFp
            // 
            this.cbbLojaFp.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.prodFpopularBindingSource, "CodEmpresa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbbLojaFp.Enabled = false;
            this.cbbLojaFp.Location = new System.Drawing.Point(78, 56);
            this.cbbLojaFp.MenuManager = this.barManagerComandos;
            this.cbbLojaFp.Name = "cbbLojaFp";
            this.cbbLojaFp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbLojaFp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEmpresa", "Código", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RazaoSocial", "Razão Social", 250, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Cnpj", "CNPJ", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbbLojaFp.Properties.DataSource = this.empresaNfBindingSource;
            this.cbbLojaFp.Properties.DisplayMember = "EmpresaFullCnpj";
            this.cbbLojaFp.Properties.NullText = "<Selecione uma Loja>";
            this.cbbLojaFp.Properties.ValueMember = "CodEmpresa";
            this.cbbLojaFp.Size = new System.Drawing.Size(581, 20);
            this.cbbLojaFp.TabIndex = 344;
            // 
            // empresaNfBindingSource
            // 
            this.empresaNfBindingSource.DataSource = typeof(EvveTia.Classes.Geral.EmpresaNf);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(5, 59);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 344;
            this.label2.Text = "LOJA";
            // 
            // dgcFPop
            // 
            this.dgcFPop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcFPop.DataSource = this.prodFpopularBindingSource;
            this.dgcFPop.Location = new System.Drawing.Point(5, 82);
            this.dgcFPop.MainView = this.dgvFPop;
            this.dgcFPop.MenuManager = this.barManagerComandos;
            this.dgcFPop.Name = "dgcFPop";
            this.dgcFPop.Size = new System.Drawing.Size(1129, 491);
            this.dgcFPop.TabIndex = 329;
            this.dgcFPop.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvFPop});
            // 
            // dgvFPop
            // 
            this.dgvFPop.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodEmpresa1,
            this.colUN,
            this.colQuantEmb,
            this.colPreco,
            this.gridColumn1});
            this.dgvFPop.GridControl = this.dgcFPop;
            this.dgvFPop.Name = "dgvFPop";
            this.dgvFPop.OptionsBehavior.Editable = false;
            this.dgvFPop.OptionsView.ShowGroupPanel = false;
            this.dgvFPop.Click += new System.EventHandler(this.dgvFPop_Click);
            this.dgvFPop.DoubleClick += new System.EventHandler(this.dgvFPop_DoubleClick);
            // 
            // colCodEmpresa1
            // 
            this.colCodEmpresa1.Caption = "Cód. Loja";
            this.colCodEmpresa1.FieldName = "CodEmpresa";
            this.colCodEmpresa1.MaxWidth = 75;
            this.colCodEmpresa1.Name = "colCodEmpresa1";
            this.colCodEmpresa1.Visible = true;
            this.colCodEmpresa1.VisibleIndex = 0;
            // 
            // colUN
            // 
            this.colUN.FieldName = "UN";
            this.colUN.MaxWidth = 75;
            this.colUN.Name = "colUN";
            this.colUN.Visible = true;
            this.colUN.VisibleIndex = 2;
            // 
            // colQuantEmb
            // 
            this.colQuantEmb.Caption = "Qtde";
            this.colQuantEmb.DisplayFormat.FormatString = "F0";
            this.colQuantEmb.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantEmb.FieldName = "QuantEmb";
            this.colQuantEmb.Name = "colQuantEmb";
            this.colQuantEmb.Visible = true;
            this.colQuantEmb.VisibleIndex = 3;
            this.colQuantEmb.Width = 223;
            // 
            // colPreco
            // 
            this.colPreco.Caption = "Preço";
            this.colPreco.DisplayFormat.FormatString = "C2";
            this.colPreco.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPreco.FieldName = "Preco";
            this.colPreco.Name = "colPreco";
            this.colPreco.Visible = true;
            this.colPreco.VisibleIndex = 4;
            this.colPreco.Width = 206;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Loja";
            this.gridColumn1.FieldName = "Loja.RazaoSocial";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 532;
            // 
            // seValorFP
            // 
            this.seValorFP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seValorFP.Enabled = false;
            this.seValorFP.Location = new System.Drawing.Point(389, 30);
            this.seValorFP.Name = "seValorFP";
            this.seValorFP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.seValorFP.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.seValorFP.Properties.Appearance.Options.UseBackColor = true;
            this.seValorFP.Properties.Appearance.Options.UseForeColor = true;
            this.seValorFP.Properties.Appearance.Options.UseTextOptions = true;
            this.seValorFP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seValorFP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seValorFP.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seValorFP.Properties.Mask.EditMask = "C2";
            this.seValorFP.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seValorFP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.seValorFP.Size = new System.Drawing.Size(105, 20);
            this.seValorFP.TabIndex = 328;
            this.seValorFP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.seValorFP_KeyPress);
            this.seValorFP.Leave += new System.EventHandler(this.seValorFP_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(292, 33);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 327;
            this.label1.Text = "VLR. F. POPULAR";
            // 
            // txtPrecoFP
            // 
            this.txtPrecoFP.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.prodFpopularBindingSource, "Preco", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPrecoFP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPrecoFP.Enabled = false;
            this.txtPrecoFP.Location = new System.Drawing.Point(554, 30);
            this.txtPrecoFP.Name = "txtPrecoFP";
            this.txtPrecoFP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPrecoFP.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrecoFP.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrecoFP.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrecoFP.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrecoFP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrecoFP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPrecoFP.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtPrecoFP.Properties.Mask.EditMask = "C2";
            this.txtPrecoFP.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPrecoFP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrecoFP.Size = new System.Drawing.Size(105, 20);
            this.txtPrecoFP.TabIndex = 50;
            this.txtPrecoFP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrecoFP_KeyPress);
            this.txtPrecoFP.Leave += new System.EventHandler(this.txtPrecoFP_Leave);
            // 
            // xtpCorrelacao
            // 
            this.xtpCorrelacao.Controls.Add(this.layoutControl3);
            this.xtpCorrelacao.ImageOptions.SvgImage = global::SelroVia.Properties.Resources.hyperlink;
            this.xtpCorrelacao.Name = "xtpCorrelacao";
            this.xtpCorrelacao.Size = new System.Drawing.Size(1370, 646);
            this.xtpCorrelacao.Text = "CORRELAÇÕES";
            // 
            // xtpAlteracaoMovimentacao
            // 
            this.xtpAlteracaoMovimentacao.Controls.Add(this.xtpAltMovPrincipal);
            this.xtpAlteracaoMovimentacao.ImageOptions.SvgImage = global::SelroVia.Properties.Resources.pastespecial;
            this.xtpAlteracaoMovimentacao.Name = "xtpAlteracaoMovimentacao";
            this.xtpAlteracaoMovimentacao.Size = new System.Drawing.Size(1370, 646);
            this.xtpAlteracaoMovimentacao.Text = "ALTERAÇÕES E MOVIMENTAÇÕES";
            // 
            // xtpAltMovPrincipal
            // 
            this.xtpAltMovPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtpAltMovPrincipal.Location = new System.Drawing.Point(0, 0);
            this.xtpAltMovPrincipal.Name = "xtpAltMovPrincipal";
            this.xtpAltMovPrincipal.SelectedTabPage = this.xtpAlteracao;
            this.xtpAltMovPrincipal.Size = new System.Drawing.Size(1370, 646);
            this.xtpAltMovPrincipal.TabIndex = 0;
            this.xtpAltMovPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpAlteracao,
            this.xtpMovimentacao});
            // 
            // xtpAlteracao
            // 
            this.xtpAlteracao.Controls.Add(this.dgcAlteracaoProduto);
            this.xtpAlteracao.Controls.Add(this.panelEx5);
            this.xtpAlteracao.Name = "xtpAlteracao";
            this.xtpAlteracao.Size = new System.Drawing.Size(1364, 618);
            this.xtpAlteracao.Text = "ALTERAÇÕES";
            // 
            // xtpMovimentacao
            // 
            this.xtpMovimentacao.Controls.Add(this.dgHistMov);
            this.xtpMovimentacao.Controls.Add(this.panelEx4);
            this.xtpMovimentacao.Name = "xtpMovimentacao";
            this.xtpMovimentacao.Size = new System.Drawing.Size(1364, 618);
            this.xtpMovimentacao.Text = "MOVIMENTAÇÕES";
            // 
            // xtpDemostrativoCompra
            // 
            this.xtpDemostrativoCompra.Controls.Add(this.ucProdutoDemostrativoComprasProduto1);
            this.xtpDemostrativoCompra.ImageOptions.SvgImage = global::SelroVia.Properties.Resources.travel_currencyexchange;
            this.xtpDemostrativoCompra.Name = "xtpDemostrativoCompra";
            this.xtpDemostrativoCompra.Size = new System.Drawing.Size(1370, 646);
            this.xtpDemostrativoCompra.Text = "Demonstrativo de compras";
            // 
            // ucProdutoDemostrativoComprasProduto1
            // 
            this.ucProdutoDemostrativoComprasProduto1.Location = new System.Drawing.Point(100, 62);
            this.ucProdutoDemostrativoComprasProduto1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucProdutoDemostrativoComprasProduto1.Name = "ucProdutoDemostrativoComprasProduto1";
            this.ucProdutoDemostrativoComprasProduto1.Size = new System.Drawing.Size(1148, 517);
            this.ucProdutoDemostrativoComprasProduto1.TabIndex = 0;
            // 
            // barToggleSwitchItem1
            // 
            this.barToggleSwitchItem1.Caption = "CONSULTAR PELO CÓD. IMENDES";
            this.barToggleSwitchItem1.Id = 9;
            this.barToggleSwitchItem1.Name = "barToggleSwitchItem1";
            this.barToggleSwitchItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // frmProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 756);
            this.Controls.Add(this.xtcProduto);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRODUTOS";
            this.Load += new System.EventHandler(this.frmProdutos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCodBarra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPagaComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerComandos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTxtPesquisarProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();

        }

        /// <summary>
        /// Custom constraints pin this grid at 307 wide while a max height of 0 leaves the height
        /// free. Extra width therefore goes to the store grid next to it: 307 + 1043 = 1350.
        /// </summary>
        /// <summary>
        /// The three store-item buttons are fixed at 36x34 and stacked in the x=1314 column at y
        /// 40, 74 and 108.
        /// </summary>





    }
}
