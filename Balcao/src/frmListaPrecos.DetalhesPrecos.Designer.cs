namespace Balcao {
    partial class frmListaPrecos {

        #region InitializeComponentPart2()

        private void InitializeComponentPart2() {
            this.panelEx10.TabIndex = 369;
            this.panelEx10.Text = "Detalhes Produto";

            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.txtObs);
            this.panel1.Controls.Add(this.buttonEdit13);
            this.panel1.Controls.Add(this.pnPrecos);
            this.panel1.Controls.Add(this.btnDetalhaComissao);
            this.panel1.Controls.Add(this.buttonEdit3);
            this.panel1.Controls.Add(this.txtPrecoPromocao);
            this.panel1.Controls.Add(this.buttonEdit11);
            this.panel1.Controls.Add(this.buttonEdit2);
            this.panel1.Controls.Add(this.txtPedidosCompra);
            this.panel1.Controls.Add(this.buttonEdit15);
            this.panel1.Controls.Add(this.txtDetalheCodigoProduto);
            this.panel1.Controls.Add(this.buttonEdit6);
            this.panel1.Controls.Add(this.buttonEdit22);
            this.panel1.Controls.Add(this.txtDetalheDescricaoProduto);
            this.panel1.Controls.Add(this.txtTipoProdutoMed);
            this.panel1.Controls.Add(this.buttonEdit20);
            this.panel1.Controls.Add(this.txtDetalhePrincipioAtivo);
            this.panel1.Controls.Add(this.txtDetalheDemanda);
            this.panel1.Controls.Add(this.buttonEdit18);
            this.panel1.Controls.Add(this.buttonEdit5);
            this.panel1.Controls.Add(this.txtDetalheDiasSemVenda);
            this.panel1.Controls.Add(this.buttonEdit14);
            this.panel1.Controls.Add(this.buttonEdit17);
            this.panel1.Controls.Add(this.txtDetalheFabricante);
            this.panel1.Controls.Add(this.txtDetalheAliquotaIcms);
            this.panel1.Controls.Add(this.txtDetalheCodigoBarra);
            this.panel1.Controls.Add(this.txtDetalhePrecoDesconto);
            this.panel1.Controls.Add(this.buttonEdit7);
            this.panel1.Controls.Add(this.txtDetalheEstoque);
            this.panel1.Controls.Add(this.buttonEdit16);
            this.panel1.Controls.Add(this.Estoque);
            this.panel1.Controls.Add(this.buttonEdit10);
            this.panel1.Controls.Add(this.txtDetalhePMC);
            this.panel1.Controls.Add(this.txtDetalheClasse);
            this.panel1.Controls.Add(this.txtDetalhePrecoVenda);
            this.panel1.Controls.Add(this.buttonEdit1);
            this.panel1.Controls.Add(this.buttonEdit8);
            this.panel1.Controls.Add(this.buttonEdit4);
            this.panel1.Controls.Add(this.txtDetalheSecaoProduto);
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(575, 216);
            this.panel1.TabIndex = 388;

            // 
            // txtObs
            // 
            this.txtObs.BackColor = System.Drawing.Color.White;
            this.txtObs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtObs.Location = new System.Drawing.Point(39, 162);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.Size = new System.Drawing.Size(506, 51);
            this.txtObs.TabIndex = 396;
            // 
            // buttonEdit13
            // 
            this.buttonEdit13.EditValue = "Obs";
            this.buttonEdit13.Enabled = false;
            this.buttonEdit13.EnterMoveNextControl = true;
            this.buttonEdit13.Location = new System.Drawing.Point(3, 164);
            this.buttonEdit13.Name = "buttonEdit13";
            this.buttonEdit13.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEdit13.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.buttonEdit13.TabIndex = 395;
            this.buttonEdit13.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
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
            this.pnPrecos.Location = new System.Drawing.Point(167, 83);
            this.pnPrecos.Name = "pnPrecos";
            this.pnPrecos.Size = new System.Drawing.Size(288, 54);
            this.pnPrecos.TabIndex = 390;
            this.pnPrecos.Visible = false;
            // 
            // txtDetalhePrecoVenda4
            // 
            this.txtDetalhePrecoVenda4.EditValue = "";
            this.txtDetalhePrecoVenda4.EnterMoveNextControl = true;
            this.txtDetalhePrecoVenda4.Location = new System.Drawing.Point(80, 33);
            this.txtDetalhePrecoVenda4.Name = "txtDetalhePrecoVenda4";
            this.txtDetalhePrecoVenda4.Properties.AllowFocused = false;
            this.txtDetalhePrecoVenda4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDetalhePrecoVenda4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDetalhePrecoVenda4.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtDetalhePrecoVenda4.Properties.Appearance.Options.UseBackColor = true;
            this.txtDetalhePrecoVenda4.Properties.Appearance.Options.UseFont = true;
            this.txtDetalhePrecoVenda4.Properties.Appearance.Options.UseForeColor = true;
            this.txtDetalhePrecoVenda4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtDetalhePrecoVenda4.Properties.DisplayFormat.FormatString = "n";
            this.txtDetalhePrecoVenda4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDetalhePrecoVenda4.Properties.Mask.EditMask = "f0";
            this.txtDetalhePrecoVenda4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDetalhePrecoVenda4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtDetalhePrecoVenda4.Size = new System.Drawing.Size(63, 18);
            this.txtDetalhePrecoVenda4.TabIndex = 342;
            this.txtDetalhePrecoVenda4.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.txtDetalhePrecoVenda4.DoubleClick += new System.EventHandler(this.txtDetalhePrecoVenda4_DoubleClick);
            // 
            // btnLblPV4
            // 
            this.btnLblPV4.EditValue = "P.Venda4";
            this.btnLblPV4.EnterMoveNextControl = true;
            this.btnLblPV4.Location = new System.Drawing.Point(15, 33);
            this.btnLblPV4.Name = "btnLblPV4";
            this.btnLblPV4.Properties.AllowFocused = false;
            this.btnLblPV4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnLblPV4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLblPV4.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnLblPV4.Properties.Appearance.Options.UseBackColor = true;
            this.btnLblPV4.Properties.Appearance.Options.UseFont = true;
            this.btnLblPV4.Properties.Appearance.Options.UseForeColor = true;
            this.btnLblPV4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnLblPV4.Properties.DisplayFormat.FormatString = "n";
            this.btnLblPV4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnLblPV4.Properties.Mask.EditMask = "f0";
            this.btnLblPV4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.btnLblPV4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnLblPV4.Size = new System.Drawing.Size(62, 18);
            this.btnLblPV4.TabIndex = 343;
            this.btnLblPV4.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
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
            this.txtDetalhePrecoVenda3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDetalhePrecoVenda3.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtDetalhePrecoVenda3.Properties.Appearance.Options.UseBackColor = true;
            this.txtDetalhePrecoVenda3.Properties.Appearance.Options.UseFont = true;
            this.txtDetalhePrecoVenda3.Properties.Appearance.Options.UseForeColor = true;
            this.txtDetalhePrecoVenda3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtDetalhePrecoVenda3.Properties.DisplayFormat.FormatString = "n";
            this.txtDetalhePrecoVenda3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDetalhePrecoVenda3.Properties.Mask.EditMask = "f0";
            this.txtDetalhePrecoVenda3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDetalhePrecoVenda3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtDetalhePrecoVenda3.Size = new System.Drawing.Size(63, 18);
            this.txtDetalhePrecoVenda3.TabIndex = 340;
            this.txtDetalhePrecoVenda3.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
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
            this.btnLblPV3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLblPV3.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnLblPV3.Properties.Appearance.Options.UseBackColor = true;
            this.btnLblPV3.Properties.Appearance.Options.UseFont = true;
            this.btnLblPV3.Properties.Appearance.Options.UseForeColor = true;
            this.btnLblPV3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnLblPV3.Properties.DisplayFormat.FormatString = "n";
            this.btnLblPV3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnLblPV3.Properties.Mask.EditMask = "f0";
            this.btnLblPV3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.btnLblPV3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnLblPV3.Size = new System.Drawing.Size(62, 18);
            this.btnLblPV3.TabIndex = 341;
            this.btnLblPV3.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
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
            this.txtDetalhePrecoVenda2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDetalhePrecoVenda2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtDetalhePrecoVenda2.Properties.Appearance.Options.UseBackColor = true;
            this.txtDetalhePrecoVenda2.Properties.Appearance.Options.UseFont = true;
            this.txtDetalhePrecoVenda2.Properties.Appearance.Options.UseForeColor = true;
            this.txtDetalhePrecoVenda2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtDetalhePrecoVenda2.Properties.DisplayFormat.FormatString = "n";
            this.txtDetalhePrecoVenda2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDetalhePrecoVenda2.Properties.Mask.EditMask = "f0";
            this.txtDetalhePrecoVenda2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDetalhePrecoVenda2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtDetalhePrecoVenda2.Size = new System.Drawing.Size(63, 18);
            this.txtDetalhePrecoVenda2.TabIndex = 338;
            this.txtDetalhePrecoVenda2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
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
            this.btnLblPV2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLblPV2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnLblPV2.Properties.Appearance.Options.UseBackColor = true;
            this.btnLblPV2.Properties.Appearance.Options.UseFont = true;
            this.btnLblPV2.Properties.Appearance.Options.UseForeColor = true;
            this.btnLblPV2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnLblPV2.Properties.DisplayFormat.FormatString = "n";
            this.btnLblPV2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnLblPV2.Properties.Mask.EditMask = "f0";
            this.btnLblPV2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.btnLblPV2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnLblPV2.Size = new System.Drawing.Size(62, 18);
            this.btnLblPV2.TabIndex = 339;
            this.btnLblPV2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnLblPV2.DoubleClick += new System.EventHandler(this.btnLblPV2_DoubleClick);
            // 
            // btnDetalhaComissao
            // 
            this.btnDetalhaComissao.EditValue = "";
            this.btnDetalhaComissao.Enabled = false;
            this.btnDetalhaComissao.EnterMoveNextControl = true;
            this.btnDetalhaComissao.Location = new System.Drawing.Point(83, 117);
            this.btnDetalhaComissao.Name = "btnDetalhaComissao";
            this.btnDetalhaComissao.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDetalhaComissao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetalhaComissao.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnDetalhaComissao.Properties.Appearance.Options.UseBackColor = true;
            this.btnDetalhaComissao.Properties.Appearance.Options.UseFont = true;
            this.btnDetalhaComissao.Properties.Appearance.Options.UseForeColor = true;
            this.btnDetalhaComissao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDetalhaComissao.Properties.DisplayFormat.FormatString = "n";
            this.btnDetalhaComissao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnDetalhaComissao.Properties.Mask.EditMask = "f0";
            this.btnDetalhaComissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.btnDetalhaComissao.Size = new System.Drawing.Size(152, 18);
            this.btnDetalhaComissao.TabIndex = 394;
            this.btnDetalhaComissao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // buttonEdit3
            // 
            this.buttonEdit3.EditValue = "T.Comissao";
            this.buttonEdit3.Enabled = false;
            this.buttonEdit3.EnterMoveNextControl = true;
            this.buttonEdit3.Location = new System.Drawing.Point(1, 117);
            this.buttonEdit3.Name = "buttonEdit3";
            this.buttonEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.buttonEdit3.TabIndex = 393;
            this.buttonEdit3.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // txtPrecoPromocao
            // 
            this.txtPrecoPromocao.EditValue = "";
            this.txtPrecoPromocao.EnterMoveNextControl = true;
            this.txtPrecoPromocao.Location = new System.Drawing.Point(474, 68);
            this.txtPrecoPromocao.Name = "txtPrecoPromocao";
            this.txtPrecoPromocao.Properties.AllowFocused = false;
            this.txtPrecoPromocao.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPrecoPromocao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecoPromocao.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtPrecoPromocao.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrecoPromocao.Properties.Appearance.Options.UseFont = true;
            this.txtPrecoPromocao.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrecoPromocao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPrecoPromocao.Properties.DisplayFormat.FormatString = "n";
            this.txtPrecoPromocao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPrecoPromocao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPrecoPromocao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtPrecoPromocao.Size = new System.Drawing.Size(63, 18);
            this.txtPrecoPromocao.TabIndex = 391;
            this.txtPrecoPromocao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // buttonEdit11
            // 
            this.buttonEdit11.EditValue = "P.Promoção";
            this.buttonEdit11.Enabled = false;
            this.buttonEdit11.EnterMoveNextControl = true;
            this.buttonEdit11.Location = new System.Drawing.Point(387, 69);
            this.buttonEdit11.Name = "buttonEdit11";
            this.buttonEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEdit11.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.buttonEdit11.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // buttonEdit2
            // 
            this.buttonEdit2.EditValue = "Movimentações";
            this.buttonEdit2.EnterMoveNextControl = true;
            this.buttonEdit2.Location = new System.Drawing.Point(1, 140);
            this.buttonEdit2.Name = "buttonEdit2";
            this.buttonEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEdit2.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonEdit2.Properties.DisplayFormat.FormatString = "n";
            this.buttonEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.buttonEdit2.Properties.Mask.EditMask = "f0";
            this.buttonEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.buttonEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEdit2.Size = new System.Drawing.Size(106, 18);
            this.buttonEdit2.TabIndex = 388;
            this.buttonEdit2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.buttonEdit2.EditValueChanged += new System.EventHandler(this.buttonEdit2_EditValueChanged);
            this.buttonEdit2.Click += new System.EventHandler(this.buttonEdit2_Click);
            // 
            // txtPedidosCompra
            // 
            this.txtPedidosCompra.EditValue = "";
            this.txtPedidosCompra.Enabled = false;
            this.txtPedidosCompra.EnterMoveNextControl = true;
            this.txtPedidosCompra.Location = new System.Drawing.Point(273, 140);
            this.txtPedidosCompra.Name = "txtPedidosCompra";
            this.txtPedidosCompra.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPedidosCompra.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPedidosCompra.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtPedidosCompra.Properties.Appearance.Options.UseBackColor = true;
            this.txtPedidosCompra.Properties.Appearance.Options.UseFont = true;
            this.txtPedidosCompra.Properties.Appearance.Options.UseForeColor = true;
            this.txtPedidosCompra.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPedidosCompra.Properties.DisplayFormat.FormatString = "n";
            this.txtPedidosCompra.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPedidosCompra.Properties.Mask.EditMask = "f0";
            this.txtPedidosCompra.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPedidosCompra.Size = new System.Drawing.Size(219, 18);
            this.txtPedidosCompra.TabIndex = 386;
            this.txtPedidosCompra.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // buttonEdit15
            // 
            this.buttonEdit15.EditValue = "Pedidos";
            this.buttonEdit15.Enabled = false;
            this.buttonEdit15.EnterMoveNextControl = true;
            this.buttonEdit15.Location = new System.Drawing.Point(221, 140);
            this.buttonEdit15.Name = "buttonEdit15";
            this.buttonEdit15.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEdit15.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEdit15.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonEdit15.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEdit15.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit15.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEdit15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonEdit15.Properties.DisplayFormat.FormatString = "n";
            this.buttonEdit15.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.buttonEdit15.Properties.Mask.EditMask = "f0";
            this.buttonEdit15.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.buttonEdit15.Size = new System.Drawing.Size(71, 18);
            this.buttonEdit15.TabIndex = 387;
            this.buttonEdit15.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // txtDetalheCodigoProduto
            // 
            this.txtDetalheCodigoProduto.EditValue = "";
            this.txtDetalheCodigoProduto.Enabled = false;
            this.txtDetalheCodigoProduto.EnterMoveNextControl = true;
            this.txtDetalheCodigoProduto.Location = new System.Drawing.Point(73, 0);
            this.txtDetalheCodigoProduto.Name = "txtDetalheCodigoProduto";
            this.txtDetalheCodigoProduto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDetalheCodigoProduto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDetalheCodigoProduto.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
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
            this.txtDetalheCodigoProduto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // buttonEdit6
            // 
            this.buttonEdit6.EditValue = "Produto";
            this.buttonEdit6.Enabled = false;
            this.buttonEdit6.EnterMoveNextControl = true;
            this.buttonEdit6.Location = new System.Drawing.Point(1, 0);
            this.buttonEdit6.Name = "buttonEdit6";
            this.buttonEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEdit6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.buttonEdit6.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // buttonEdit22
            // 
            this.buttonEdit22.EditValue = "T.Produto";
            this.buttonEdit22.Enabled = false;
            this.buttonEdit22.EnterMoveNextControl = true;
            this.buttonEdit22.Location = new System.Drawing.Point(361, 116);
            this.buttonEdit22.Name = "buttonEdit22";
            this.buttonEdit22.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEdit22.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEdit22.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonEdit22.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEdit22.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit22.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEdit22.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonEdit22.Properties.DisplayFormat.FormatString = "n";
            this.buttonEdit22.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.buttonEdit22.Properties.Mask.EditMask = "f0";
            this.buttonEdit22.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.buttonEdit22.Size = new System.Drawing.Size(74, 18);
            this.buttonEdit22.TabIndex = 375;
            this.buttonEdit22.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // txtDetalheDescricaoProduto
            // 
            this.txtDetalheDescricaoProduto.EditValue = "";
            this.txtDetalheDescricaoProduto.Enabled = false;
            this.txtDetalheDescricaoProduto.EnterMoveNextControl = true;
            this.txtDetalheDescricaoProduto.Location = new System.Drawing.Point(167, -2);
            this.txtDetalheDescricaoProduto.Name = "txtDetalheDescricaoProduto";
            this.txtDetalheDescricaoProduto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDetalheDescricaoProduto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtDetalheDescricaoProduto.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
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
            this.txtDetalheDescricaoProduto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // txtTipoProdutoMed
            // 
            this.txtTipoProdutoMed.EditValue = "";
            this.txtTipoProdutoMed.Enabled = false;
            this.txtTipoProdutoMed.EnterMoveNextControl = true;
            this.txtTipoProdutoMed.Location = new System.Drawing.Point(436, 116);
            this.txtTipoProdutoMed.Name = "txtTipoProdutoMed";
            this.txtTipoProdutoMed.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTipoProdutoMed.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoProdutoMed.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtTipoProdutoMed.Properties.Appearance.Options.UseBackColor = true;
            this.txtTipoProdutoMed.Properties.Appearance.Options.UseFont = true;
            this.txtTipoProdutoMed.Properties.Appearance.Options.UseForeColor = true;
            this.txtTipoProdutoMed.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtTipoProdutoMed.Properties.DisplayFormat.FormatString = "n";
            this.txtTipoProdutoMed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTipoProdutoMed.Properties.Mask.EditMask = "f0";
            this.txtTipoProdutoMed.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTipoProdutoMed.Size = new System.Drawing.Size(109, 18);
            this.txtTipoProdutoMed.TabIndex = 374;
            this.txtTipoProdutoMed.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // buttonEdit20
            // 
            this.buttonEdit20.EditValue = "Demanda";
            this.buttonEdit20.Enabled = false;
            this.buttonEdit20.EnterMoveNextControl = true;
            this.buttonEdit20.Location = new System.Drawing.Point(251, 23);
            this.buttonEdit20.Name = "buttonEdit20";
            this.buttonEdit20.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEdit20.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.buttonEdit20.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // txtDetalhePrincipioAtivo
            // 
            this.txtDetalhePrincipioAtivo.EditValue = "";
            this.txtDetalhePrincipioAtivo.Enabled = false;
            this.txtDetalhePrincipioAtivo.EnterMoveNextControl = true;
            this.txtDetalhePrincipioAtivo.Location = new System.Drawing.Point(268, 47);
            this.txtDetalhePrincipioAtivo.Name = "txtDetalhePrincipioAtivo";
            this.txtDetalhePrincipioAtivo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDetalhePrincipioAtivo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtDetalhePrincipioAtivo.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtDetalhePrincipioAtivo.Properties.Appearance.Options.UseBackColor = true;
            this.txtDetalhePrincipioAtivo.Properties.Appearance.Options.UseFont = true;
            this.txtDetalhePrincipioAtivo.Properties.Appearance.Options.UseForeColor = true;
            this.txtDetalhePrincipioAtivo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtDetalhePrincipioAtivo.Properties.DisplayFormat.FormatString = "n";
            this.txtDetalhePrincipioAtivo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDetalhePrincipioAtivo.Properties.Mask.EditMask = "f0";
            this.txtDetalhePrincipioAtivo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDetalhePrincipioAtivo.Size = new System.Drawing.Size(280, 18);
            this.txtDetalhePrincipioAtivo.TabIndex = 342;
            this.txtDetalhePrincipioAtivo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // txtDetalheDemanda
            // 
            this.txtDetalheDemanda.EditValue = "";
            this.txtDetalheDemanda.Enabled = false;
            this.txtDetalheDemanda.EnterMoveNextControl = true;
            this.txtDetalheDemanda.Location = new System.Drawing.Point(318, 22);
            this.txtDetalheDemanda.Name = "txtDetalheDemanda";
            this.txtDetalheDemanda.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDetalheDemanda.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDetalheDemanda.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtDetalheDemanda.Properties.Appearance.Options.UseBackColor = true;
            this.txtDetalheDemanda.Properties.Appearance.Options.UseFont = true;
            this.txtDetalheDemanda.Properties.Appearance.Options.UseForeColor = true;
            this.txtDetalheDemanda.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtDetalheDemanda.Properties.DisplayFormat.FormatString = "n";
            this.txtDetalheDemanda.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDetalheDemanda.Properties.Mask.EditMask = "f0";
            this.txtDetalheDemanda.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        }

        #endregion
    }
}
