namespace Balcao
{
    partial class FrmPrincipal
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrincipal));
            Janus.Windows.GridEX.GridEXLayout gridFechamento_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridFechamento_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridFechamento_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            //
            // tolGravar
            //
            this.tolGravar.Text = "(F2)&Gravar";
            this.tolGravar.Tooltip = "(F2)Gravar";
            this.tolGravar.Click += new System.EventHandler(this.tolGravar_Click);
            // 
            // btnPagamento
            // 
            this.btnPagamento.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPagamento.Image = ((System.Drawing.Image)(resources.GetObject("btnPagamento.Image")));
            this.btnPagamento.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPagamento.Name = "btnPagamento";
            this.btnPagamento.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F9);
            this.btnPagamento.Text = "(F9) FormaPagto";
            this.btnPagamento.Click += new System.EventHandler(this.btnPagamento_Click);
            // 
            // tolPesquisa
            // 
            this.tolPesquisa.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tolPesquisa.Image = ((System.Drawing.Image)(resources.GetObject("tolPesquisa.Image")));
            this.tolPesquisa.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolPesquisa.Name = "tolPesquisa";
            this.tolPesquisa.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.tolPesquisa.Text = "(F8)Pesquisar";
            this.tolPesquisa.Click += new System.EventHandler(this.tolPesquisa_Click);
            // 
            // tolPBM
            // 
            this.tolPBM.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tolPBM.Image = ((System.Drawing.Image)(resources.GetObject("tolPBM.Image")));
            this.tolPBM.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolPBM.Name = "tolPBM";
            this.tolPBM.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.tolPBM.Text = "(F3)PBM\'s";
            this.tolPBM.Click += new System.EventHandler(this.tolPBM_Click);
            // 
            // tolConv
            // 
            this.tolConv.Image = ((System.Drawing.Image)(resources.GetObject("tolConv.Image")));
            this.tolConv.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolConv.Name = "tolConv";
            this.tolConv.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.tolConv.Text = "(F4) Entrega";
            this.tolConv.Click += new System.EventHandler(this.tolConv_Click);
            // 
            // TolRefaturar
            // 
            this.TolRefaturar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.TolRefaturar.Image = ((System.Drawing.Image)(resources.GetObject("TolRefaturar.Image")));
            this.TolRefaturar.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.TolRefaturar.Name = "TolRefaturar";
            this.TolRefaturar.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.TolRefaturar.Text = "(F7) Refaturar";
            this.TolRefaturar.Click += new System.EventHandler(this.TolRefaturar_Click);
            // 
            // tolReceita
            // 
            this.tolReceita.Image = ((System.Drawing.Image)(resources.GetObject("tolReceita.Image")));
            this.tolReceita.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolReceita.Name = "tolReceita";
            this.tolReceita.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
            this.tolReceita.Text = "(F6) Receitas";
            this.tolReceita.Click += new System.EventHandler(this.tolReceita_Click);
            // 
            // BtnDevolucao
            // 
            this.BtnDevolucao.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnDevolucao.Image = ((System.Drawing.Image)(resources.GetObject("BtnDevolucao.Image")));
            this.BtnDevolucao.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BtnDevolucao.Name = "BtnDevolucao";
            this.BtnDevolucao.Text = "Devolução";
            this.BtnDevolucao.Click += new System.EventHandler(this.BtnDevolucao_Click);
            // 
            // tolExcluir
            // 
            this.tolExcluir.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tolExcluir.Image = ((System.Drawing.Image)(resources.GetObject("tolExcluir.Image")));
            this.tolExcluir.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolExcluir.Name = "tolExcluir";
            this.tolExcluir.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.tolExcluir.Text = "(F10)E&xcluir";
            this.tolExcluir.Click += new System.EventHandler(this.tolExcluir_Click);
            // 
            // btnOrcamento
            // 
            this.btnOrcamento.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOrcamento.Image = ((System.Drawing.Image)(resources.GetObject("btnOrcamento.Image")));
            this.btnOrcamento.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnOrcamento.Name = "btnOrcamento";
            this.btnOrcamento.Text = "Orçamento";
            this.btnOrcamento.Click += new System.EventHandler(this.btnOrcamento_Click);
            // 
            // btnImsClUP
            // 
            this.btnImsClUP.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnImsClUP.Image = ((System.Drawing.Image)(resources.GetObject("btnImsClUP.Image")));
            this.btnImsClUP.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnImsClUP.Name = "btnImsClUP";
            this.btnImsClUP.Text = "IMS/CloseUp";
            this.btnImsClUP.Click += new System.EventHandler(this.btnImsClUP_Click);
            // 
            // tolSair
            // 
            this.tolSair.BeginGroup = true;
            this.tolSair.Image = ((System.Drawing.Image)(resources.GetObject("tolSair.Image")));
            this.tolSair.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolSair.Name = "tolSair";
            this.tolSair.Text = "Sair";
            this.tolSair.Click += new System.EventHandler(this.tolSair_Click);
            // 
            // btnAjuda
            // 
            this.btnAjuda.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAjuda.Image = global::Balcao.Properties.Resources.Question;
            this.btnAjuda.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAjuda.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(214, 36);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(68, 24);
            this.label20.TabIndex = 374;
            this.label20.Text = "Cliente";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCartaoPessoa
            // 
            this.txtCartaoPessoa.AccessibleDescription = "II";
            this.txtCartaoPessoa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtCartaoPessoa.Location = new System.Drawing.Point(252, 71);
            this.txtCartaoPessoa.Name = "txtCartaoPessoa";
            this.txtCartaoPessoa.Size = new System.Drawing.Size(140, 23);
            this.txtCartaoPessoa.TabIndex = 4;
            this.txtCartaoPessoa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCartaoPessoa_KeyPress);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(214, 71);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 23);
            this.label21.TabIndex = 377;
            this.label21.Text = "Cartão Beneficio";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCodCli
            // 
            this.txtCodCli.AccessibleDescription = "II";
            this.txtCodCli.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtCodCli.Location = new System.Drawing.Point(252, 36);
            this.txtCodCli.Name = "txtCodCli";
            this.txtCodCli.Size = new System.Drawing.Size(71, 23);
            this.txtCodCli.TabIndex = 1;
            this.txtCodCli.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodCli_KeyPress);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.txtProdEcon);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.txtDescricao);
            this.panel1.Controls.Add(this.panelEx1);
            this.panel1.Controls.Add(this.txtCodProd);
            this.panel1.Controls.Add(this.txtLote);
            this.panel1.Controls.Add(this.btnPesqProd);
            this.panel1.Controls.Add(this.txtDesconto);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtPreco);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txtTotal);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtQuant);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Location = new System.Drawing.Point(-1, 490);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(439, 178);
            this.panel1.TabIndex = 374;
            // 
            // txtProdEcon
            // 
            this.txtProdEcon.AccessibleDescription = "IN";
            this.txtProdEcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProdEcon.Location = new System.Drawing.Point(372, 88);
            this.txtProdEcon.Name = "txtProdEcon";
            this.txtProdEcon.Size = new System.Drawing.Size(51, 23);
            this.txtProdEcon.TabIndex = 11;
            this.txtProdEcon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProdEcon_KeyPress);
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(308, 93);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(67, 13);
            this.label27.TabIndex = 374;
            this.label27.Text = "Desconto %";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(439, 24);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx1.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx1.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx1.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx1.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx1.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx1.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx1.TabIndex = 373;
            this.panelEx1.Text = "Produto";
            // 
            // pnTotal
            // 
            this.pnTotal.BackColor = System.Drawing.SystemColors.Highlight;
            this.pnTotal.Controls.Add(this.panel7);
            this.pnTotal.Controls.Add(this.txtEconomia);
            this.pnTotal.Controls.Add(this.label26);
            this.pnTotal.Controls.Add(this.txtTotDesc);
            this.pnTotal.Controls.Add(this.label5);
            this.pnTotal.Controls.Add(this.txtTotG);
            this.pnTotal.Controls.Add(this.label15);
            this.pnTotal.Controls.Add(this.panelEx2);
            this.pnTotal.Location = new System.Drawing.Point(742, 84);
            this.pnTotal.Name = "pnTotal";
            this.pnTotal.Size = new System.Drawing.Size(272, 142);
            this.pnTotal.TabIndex = 375;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.LimeGreen;
            this.panel7.Controls.Add(this.txtTotLiquido);
            this.panel7.Controls.Add(this.label14);
            this.panel7.Location = new System.Drawing.Point(1, 86);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(271, 30);
            this.panel7.TabIndex = 380;
            // 
            // txtTotLiquido
            // 
            this.txtTotLiquido.BackColor = System.Drawing.Color.LimeGreen;
            this.txtTotLiquido.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotLiquido.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.txtTotLiquido.ForeColor = System.Drawing.Color.White;
            this.txtTotLiquido.Location = new System.Drawing.Point(161, 3);
            this.txtTotLiquido.Name = "txtTotLiquido";
            this.txtTotLiquido.ReadOnly = true;
            this.txtTotLiquido.Size = new System.Drawing.Size(107, 22);
            this.txtTotLiquido.TabIndex = 377;
            this.txtTotLiquido.TabStop = false;
            this.txtTotLiquido.Text = "0.00";
            this.txtTotLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(5, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(101, 20);
            this.label14.TabIndex = 376;
            this.label14.Text = "Valor Liquido";
            // 
            // txtEconomia
            // 
            this.txtEconomia.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtEconomia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEconomia.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.txtEconomia.ForeColor = System.Drawing.Color.White;
            this.txtEconomia.Location = new System.Drawing.Point(163, 118);
            this.txtEconomia.Name = "txtEconomia";
            this.txtEconomia.ReadOnly = true;
            this.txtEconomia.Size = new System.Drawing.Size(107, 22);
            this.txtEconomia.TabIndex = 379;
            this.txtEconomia.TabStop = false;
            this.txtEconomia.Text = "0.00";
            this.txtEconomia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(5, 117);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(98, 20);
            this.label26.TabIndex = 378;
            this.label26.Text = "% Economia";
            // 
            // txtTotDesc
            // 
            this.txtTotDesc.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtTotDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.txtTotDesc.ForeColor = System.Drawing.Color.White;
            this.txtTotDesc.Location = new System.Drawing.Point(163, 62);
            this.txtTotDesc.Name = "txtTotDesc";
            this.txtTotDesc.ReadOnly = true;
            this.txtTotDesc.Size = new System.Drawing.Size(107, 22);
            this.txtTotDesc.TabIndex = 375;
            this.txtTotDesc.TabStop = false;
            this.txtTotDesc.Text = "0.00";
            this.txtTotDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(6, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 20);
            this.label5.TabIndex = 374;
            this.label5.Text = "Desconto";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(272, 24);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx2.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx2.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx2.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx2.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx2.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx2.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx2.TabIndex = 373;
            this.panelEx2.Text = "Totais";
            // 
            // txtQtdItens
            // 
            this.txtQtdItens.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtQtdItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQtdItens.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.txtQtdItens.ForeColor = System.Drawing.Color.White;
            this.txtQtdItens.Location = new System.Drawing.Point(463, 1);
            this.txtQtdItens.Name = "txtQtdItens";
            this.txtQtdItens.ReadOnly = true;
            this.txtQtdItens.Size = new System.Drawing.Size(107, 22);
            this.txtQtdItens.TabIndex = 382;
            this.txtQtdItens.TabStop = false;
            this.txtQtdItens.Text = "0.00";
            this.txtQtdItens.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(380, 2);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(75, 20);
            this.label28.TabIndex = 381;
            this.label28.Text = "Qtd.Itens";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.pnFecha);
            this.panel4.Controls.Add(this.txtObs1);
            this.panel4.Controls.Add(this.txtObs);
            this.panel4.Controls.Add(this.label19);
            this.panel4.Controls.Add(this.txtNome);
            this.panel4.Controls.Add(this.txtTelefone);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.btnPesqCli);
            this.panel4.Controls.Add(this.cmbVendedor);
            this.panel4.Controls.Add(this.txtVendedor);
            this.panel4.Controls.Add(this.pnMensagemPV);
            this.panel4.Controls.Add(this.txtNumero);
            this.panel4.Controls.Add(this.txtCartaoPessoa);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.txtCodCli);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.label20);
            this.panel4.Location = new System.Drawing.Point(-1, 84);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(742, 142);
            this.panel4.TabIndex = 376;
            // 
            // pnFecha
            // 
            this.pnFecha.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnFecha.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnFecha.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnFecha.Controls.Add(this.btnOrcamentoExcluir);
            this.pnFecha.Controls.Add(this.txtVRest);
            this.pnFecha.Controls.Add(this.label29);
            this.pnFecha.Controls.Add(this.txtTotalFecha);
            this.pnFecha.Controls.Add(this.label31);
            this.pnFecha.Controls.Add(this.txtParcFecha);
            this.pnFecha.Controls.Add(this.lblparc);
            this.pnFecha.Controls.Add(this.panel6);
            this.pnFecha.Controls.Add(this.txtValPagto);
            this.pnFecha.Controls.Add(this.buttonX1);
            this.pnFecha.Controls.Add(this.buttonX2);
            this.pnFecha.Controls.Add(this.cmbFormaFecha);
            this.pnFecha.Controls.Add(this.label30);
            this.pnFecha.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnFecha.Location = new System.Drawing.Point(250, 73);
            this.pnFecha.Name = "pnFecha";
            this.pnFecha.Size = new System.Drawing.Size(496, 235);
            this.pnFecha.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnFecha.Style.BackColorGradientAngle = 90;
            this.pnFecha.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnFecha.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnFecha.Style.BorderBottomWidth = 1;
            this.pnFecha.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnFecha.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnFecha.Style.BorderLeftWidth = 1;
            this.pnFecha.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnFecha.Style.BorderRightWidth = 1;
            this.pnFecha.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnFecha.Style.BorderTopWidth = 1;
            this.pnFecha.Style.CornerDiameter = 4;
            this.pnFecha.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnFecha.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnFecha.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnFecha.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.pnFecha.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnFecha.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnFecha.TabIndex = 384;
            this.pnFecha.Tag = "NC";
            this.pnFecha.Visible = false;
            // 
            // btnOrcamentoExcluir
            // 
            this.btnOrcamentoExcluir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOrcamentoExcluir.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnOrcamentoExcluir.Image = ((System.Drawing.Image)(resources.GetObject("btnOrcamentoExcluir.Image")));
            this.btnOrcamentoExcluir.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnOrcamentoExcluir.Location = new System.Drawing.Point(8, 183);
            this.btnOrcamentoExcluir.Name = "btnOrcamentoExcluir";
            this.btnOrcamentoExcluir.Size = new System.Drawing.Size(26, 26);
            this.btnOrcamentoExcluir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOrcamentoExcluir.TabIndex = 10018;
            this.btnOrcamentoExcluir.Tooltip = "Excluir";
            this.btnOrcamentoExcluir.Click += new System.EventHandler(this.btnOrcamentoExcluir_Click);
            // 
            // txtVRest
            // 
            this.txtVRest.BackColor = System.Drawing.Color.Red;
            this.txtVRest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVRest.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtVRest.ForeColor = System.Drawing.Color.White;
            this.txtVRest.Location = new System.Drawing.Point(390, 131);
            this.txtVRest.Name = "txtVRest";
            this.txtVRest.ReadOnly = true;
            this.txtVRest.Size = new System.Drawing.Size(91, 22);
            this.txtVRest.TabIndex = 396;
            this.txtVRest.Tag = "NC";
            this.txtVRest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label29.Location = new System.Drawing.Point(388, 115);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(50, 13);
            this.label29.TabIndex = 395;
            this.label29.Tag = "NC";
            this.label29.Text = "Restante";
            // 
            // txtTotalFecha
            // 
            this.txtTotalFecha.BackColor = System.Drawing.Color.Green;
            this.txtTotalFecha.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalFecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtTotalFecha.ForeColor = System.Drawing.Color.White;
            this.txtTotalFecha.Location = new System.Drawing.Point(392, 84);
            this.txtTotalFecha.Name = "txtTotalFecha";
            this.txtTotalFecha.ReadOnly = true;
            this.txtTotalFecha.Size = new System.Drawing.Size(89, 22);
            this.txtTotalFecha.TabIndex = 394;
            this.txtTotalFecha.Tag = "NC";
            this.txtTotalFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label31.Location = new System.Drawing.Point(388, 61);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(31, 13);
            this.label31.TabIndex = 393;
            this.label31.Tag = "NC";
            this.label31.Text = "Total";
            // 
            // txtParcFecha
            // 
            this.txtParcFecha.AccessibleDescription = "II";
            this.txtParcFecha.Location = new System.Drawing.Point(420, 30);
            this.txtParcFecha.Name = "txtParcFecha";
            this.txtParcFecha.Size = new System.Drawing.Size(61, 21);
            this.txtParcFecha.TabIndex = 392;
            this.txtParcFecha.Tag = "NC";
            this.txtParcFecha.Visible = false;
            this.txtParcFecha.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtParcFecha_KeyPress);
            // 
            // lblparc
            // 
            this.lblparc.AutoSize = true;
            this.lblparc.BackColor = System.Drawing.Color.Transparent;
            this.lblparc.Location = new System.Drawing.Point(389, 33);
            this.lblparc.Name = "lblparc";
            this.lblparc.Size = new System.Drawing.Size(32, 13);
            this.lblparc.TabIndex = 391;
            this.lblparc.Tag = "NC";
            this.lblparc.Text = "Parc.";
            this.lblparc.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.gridFechamento);
            this.panel6.Location = new System.Drawing.Point(6, 53);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(374, 125);
            this.panel6.TabIndex = 390;
            // 
            // gridFechamento
            // 
            this.gridFechamento.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridFechamento.AlternatingColors = true;
            this.gridFechamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gridFechamento.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.gridFechamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFechamento.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextControl;
            gridFechamento_Layout_0.Description = "tes";
            this.gridFechamento.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridFechamento.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridFechamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridFechamento.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridFechamento.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridFechamento.GroupByBoxVisible = false;
            this.gridFechamento.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.GradientTVBlue;
            this.gridFechamento.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseFormatStyle;
            this.gridFechamento.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            gridFechamento_Layout_0.IsCurrentLayout = true;
            gridFechamento_Layout_0.Key = "Grid1";
            gridFechamento_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridFechamento_Layout_0_Reference_0.Instance")));
            gridFechamento_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridFechamento_Layout_0_Reference_1.Instance")));
            gridFechamento_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridFechamento_Layout_0_Reference_0,
            gridFechamento_Layout_0_Reference_1});
            gridFechamento_Layout_0.LayoutString = resources.GetString("gridFechamento_Layout_0.LayoutString");
            this.gridFechamento.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridFechamento_Layout_0});
            this.gridFechamento.Location = new System.Drawing.Point(0, 0);
            this.gridFechamento.Name = "gridFechamento";
            this.gridFechamento.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridFechamento.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridFechamento.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridFechamento.SelectedFormatStyle.BackgroundImage")));
            this.gridFechamento.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridFechamento.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gridFechamento.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridFechamento.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridFechamento.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridFechamento.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridFechamento.Size = new System.Drawing.Size(374, 125);
            this.gridFechamento.TabIndex = 10021;
            this.gridFechamento.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridFechamento.Tag = "NC";
            this.gridFechamento.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridFechamento.UseGroupRowSelector = true;
            this.gridFechamento.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtValPagto
            // 
            this.txtValPagto.AccessibleDescription = "IN";
            this.txtValPagto.Location = new System.Drawing.Point(39, 27);
            this.txtValPagto.Name = "txtValPagto";
            this.txtValPagto.Size = new System.Drawing.Size(89, 21);
            this.txtValPagto.TabIndex = 22;
            this.txtValPagto.Tag = "NC";
            this.txtValPagto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValPagto_KeyPress);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX1.Image = ((System.Drawing.Image)(resources.GetObject("buttonX1.Image")));
            this.buttonX1.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX1.Location = new System.Drawing.Point(384, 183);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(98, 40);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 25;
            this.buttonX1.Tag = "NC";
            this.buttonX1.Text = "Cancelar";
            this.buttonX1.Tooltip = "Cancelar";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX2.Image = ((System.Drawing.Image)(resources.GetObject("buttonX2.Image")));
            this.buttonX2.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX2.Location = new System.Drawing.Point(275, 183);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(104, 40);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 24;
            this.buttonX2.Tag = "NC";
            this.buttonX2.Text = "Confirmar";
            this.buttonX2.Tooltip = "Confirmar";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // cmbFormaFecha
            // 
            this.cmbFormaFecha.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaFecha.FormattingEnabled = true;
            this.cmbFormaFecha.Location = new System.Drawing.Point(132, 27);
            this.cmbFormaFecha.Name = "cmbFormaFecha";
            this.cmbFormaFecha.Size = new System.Drawing.Size(248, 21);
            this.cmbFormaFecha.TabIndex = 23;
            this.cmbFormaFecha.Tag = "NC";
            this.cmbFormaFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFormaFecha_KeyDown);
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Location = new System.Drawing.Point(6, 31);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(49, 15);
            this.label30.TabIndex = 388;
            this.label30.Tag = "NC";
            this.label30.Text = "Valor";
            // 
            // txtObs1
            // 
            this.txtObs1.BackColor = System.Drawing.Color.Red;
            this.txtObs1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtObs1.ForeColor = System.Drawing.Color.White;
            this.txtObs1.Location = new System.Drawing.Point(216, 97);
            this.txtObs1.Name = "txtObs1";
            this.txtObs1.Size = new System.Drawing.Size(498, 15);
            this.txtObs1.TabIndex = 703;
            this.txtObs1.Text = "OBS";
            // 
            // txtObs
            // 
            this.txtObs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtObs.Location = new System.Drawing.Point(423, 71);
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.Size = new System.Drawing.Size(306, 23);
            this.txtObs.TabIndex = 702;
            this.txtObs.Enter += new System.EventHandler(this.txtObs_Enter);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(398, 70);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 23);
            this.label19.TabIndex = 701;
            this.label19.Text = "Obs";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNome
            // 
            this.txtNome.AccessibleDescription = "NC";
            this.txtNome.Border.Class = "TextBoxBorder";
            this.txtNome.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtNome.Location = new System.Drawing.Point(352, 36);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(377, 23);
            this.txtNome.TabIndex = 2;
            this.txtNome.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(190)))), ((int)(((byte)(223)))));
            this.txtNome.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNome.WatermarkText = "(Alt+C )Nome do cliente / Pesquisar (Ctr+P)/Histórico(Ctr+H)";
            this.txtNome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNome_KeyPress);
            // 
            // txtTelefone
            // 
            this.txtTelefone.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtTelefone.Location = new System.Drawing.Point(106, 71);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Size = new System.Drawing.Size(99, 23);
            this.txtTelefone.TabIndex = 3;
            this.txtTelefone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTelefone_KeyPress);
            // 
            // label2
            // 
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(12, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 24);
            this.label2.TabIndex = 380;
            this.label2.Text = "Telefone (Alt+T)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPesqCli
            // 
            this.btnPesqCli.Location = new System.Drawing.Point(325, 35);
            this.btnPesqCli.Name = "btnPesqCli";
            this.btnPesqCli.Size = new System.Drawing.Size(24, 25);
            this.btnPesqCli.TabIndex = 700;
            this.btnPesqCli.TabStop = false;
            this.btnPesqCli.Text = "...";
            this.btnPesqCli.UseVisualStyleBackColor = true;
            this.btnPesqCli.Click += new System.EventHandler(this.btnPesqCli_Click);
            // 
            // cmbVendedor
            // 
            this.cmbVendedor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cmbVendedor.FormattingEnabled = true;
            this.cmbVendedor.Location = new System.Drawing.Point(208, 114);
            this.cmbVendedor.Name = "cmbVendedor";
            this.cmbVendedor.Size = new System.Drawing.Size(506, 22);
            this.cmbVendedor.TabIndex = 6;
            this.cmbVendedor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbVendedor_DrawItem);
            this.cmbVendedor.SelectedIndexChanged += new System.EventHandler(this.cmbVendedor_SelectedIndexChanged);
            // 
            // pnMensagemPV
            // 
            this.pnMensagemPV.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnMensagemPV.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnMensagemPV.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnMensagemPV.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnMensagemPV.Location = new System.Drawing.Point(0, 0);
            this.pnMensagemPV.Name = "pnMensagemPV";
            this.pnMensagemPV.Size = new System.Drawing.Size(742, 24);
            this.pnMensagemPV.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnMensagemPV.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.pnMensagemPV.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.pnMensagemPV.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnMensagemPV.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.pnMensagemPV.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnMensagemPV.Style.GradientAngle = 90;
            this.pnMensagemPV.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.pnMensagemPV.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.pnMensagemPV.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.pnMensagemPV.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.pnMensagemPV.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.pnMensagemPV.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnMensagemPV.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.pnMensagemPV.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.pnMensagemPV.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.pnMensagemPV.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.pnMensagemPV.TabIndex = 373;
            this.pnMensagemPV.Text = "Dados Pré-Venda";
            // 
            // gpEntrega
            // 
            this.gpEntrega.AccessibleDescription = "NC";
            this.gpEntrega.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpEntrega.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gpEntrega.Controls.Add(this.labelX2);
            this.gpEntrega.Controls.Add(this.btnSairEnt);
            this.gpEntrega.Controls.Add(this.btnCanEntr);
            this.gpEntrega.Controls.Add(this.btnConfEntr);
            this.gpEntrega.Controls.Add(this.txtTaxaEntr);
            this.gpEntrega.Controls.Add(this.label25);
            this.gpEntrega.Controls.Add(this.txtTrocoEnt);
            this.gpEntrega.Controls.Add(this.label24);
            this.gpEntrega.Controls.Add(this.cmbTipoPagEntr);
            this.gpEntrega.Controls.Add(this.label23);
            this.gpEntrega.Controls.Add(this.txtTelEntr);
            this.gpEntrega.Controls.Add(this.label22);
            this.gpEntrega.Controls.Add(this.txtContEntr);
            this.gpEntrega.Controls.Add(this.label7);
            this.gpEntrega.Controls.Add(this.txtEndEntr);
            this.gpEntrega.Controls.Add(this.label6);
            this.gpEntrega.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpEntrega.Location = new System.Drawing.Point(324, 79);
            this.gpEntrega.Name = "gpEntrega";
            this.gpEntrega.Size = new System.Drawing.Size(630, 215);
            this.gpEntrega.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpEntrega.Style.BackColorGradientAngle = 90;
            this.gpEntrega.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpEntrega.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpEntrega.Style.BorderBottomWidth = 1;
            this.gpEntrega.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpEntrega.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpEntrega.Style.BorderLeftWidth = 1;
            this.gpEntrega.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpEntrega.Style.BorderRightWidth = 1;
            this.gpEntrega.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpEntrega.Style.BorderTopWidth = 1;
            this.gpEntrega.Style.CornerDiameter = 4;
            this.gpEntrega.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpEntrega.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpEntrega.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpEntrega.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpEntrega.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpEntrega.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpEntrega.TabIndex = 43;
            this.gpEntrega.Tag = "NC";
            this.gpEntrega.Visible = false;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Image = ((System.Drawing.Image)(resources.GetObject("labelX2.Image")));
            this.labelX2.Location = new System.Drawing.Point(2, 193);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(502, 20);
            this.labelX2.TabIndex = 10017;
            this.labelX2.Text = "Ao clicar em Cancelar, a venda deixa de ser entrega e todos os dados são perdidos" +
    "";
            // 
            // btnSairEnt
            // 
            this.btnSairEnt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSairEnt.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSairEnt.Image = ((System.Drawing.Image)(resources.GetObject("btnSairEnt.Image")));
            this.btnSairEnt.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSairEnt.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSairEnt.Location = new System.Drawing.Point(558, 144);
            this.btnSairEnt.Name = "btnSairEnt";
            this.btnSairEnt.Size = new System.Drawing.Size(62, 47);
            this.btnSairEnt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSairEnt.TabIndex = 392;
            this.btnSairEnt.Tag = "NC";
            this.btnSairEnt.Text = "Sair";
            this.btnSairEnt.Tooltip = "Sair";
            this.btnSairEnt.Click += new System.EventHandler(this.btnSairEnt_Click);
            // 
            // btnCanEntr
            // 
            this.btnCanEntr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCanEntr.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnCanEntr.Image = ((System.Drawing.Image)(resources.GetObject("btnCanEntr.Image")));
            this.btnCanEntr.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnCanEntr.Location = new System.Drawing.Point(441, 144);
            this.btnCanEntr.Name = "btnCanEntr";
            this.btnCanEntr.Size = new System.Drawing.Size(112, 47);
            this.btnCanEntr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCanEntr.TabIndex = 21;
            this.btnCanEntr.Tag = "NC";
            this.btnCanEntr.Text = "Cancelar Entrega";
            this.btnCanEntr.Tooltip = "Cancelar";
            this.btnCanEntr.Click += new System.EventHandler(this.btnCanEntr_Click);
            // 
            // btnConfEntr
            // 
            this.btnConfEntr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfEntr.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnConfEntr.Image = ((System.Drawing.Image)(resources.GetObject("btnConfEntr.Image")));
            this.btnConfEntr.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnConfEntr.Location = new System.Drawing.Point(326, 144);
            this.btnConfEntr.Name = "btnConfEntr";
            this.btnConfEntr.Size = new System.Drawing.Size(112, 47);
            this.btnConfEntr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConfEntr.TabIndex = 20;
            this.btnConfEntr.Tag = "NC";
            this.btnConfEntr.Text = "Confirmar";
            this.btnConfEntr.Tooltip = "Confirmar";
            this.btnConfEntr.Click += new System.EventHandler(this.btnConfEntr_Click);
            // 
            // txtTaxaEntr
            // 
            this.txtTaxaEntr.Location = new System.Drawing.Point(80, 171);
            this.txtTaxaEntr.Name = "txtTaxaEntr";
            this.txtTaxaEntr.Size = new System.Drawing.Size(94, 21);
            this.txtTaxaEntr.TabIndex = 18;
            this.txtTaxaEntr.Tag = "NC";
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(9, 174);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(84, 15);
            this.label25.TabIndex = 391;
            this.label25.Tag = "NC";
            this.label25.Text = "Taxa Entrega";
            // 
            // txtTrocoEnt
            // 
            this.txtTrocoEnt.Location = new System.Drawing.Point(233, 171);
            this.txtTrocoEnt.Name = "txtTrocoEnt";
            this.txtTrocoEnt.Size = new System.Drawing.Size(85, 21);
            this.txtTrocoEnt.TabIndex = 19;
            this.txtTrocoEnt.Tag = "NC";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(181, 174);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(50, 13);
            this.label24.TabIndex = 389;
            this.label24.Tag = "NC";
            this.label24.Text = "Troco P/";
            // 
            // cmbTipoPagEntr
            // 
            this.cmbTipoPagEntr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoPagEntr.FormattingEnabled = true;
            this.cmbTipoPagEntr.Location = new System.Drawing.Point(80, 144);
            this.cmbTipoPagEntr.Name = "cmbTipoPagEntr";
            this.cmbTipoPagEntr.Size = new System.Drawing.Size(238, 21);
            this.cmbTipoPagEntr.TabIndex = 17;
            this.cmbTipoPagEntr.Tag = "NC";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(9, 147);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(87, 16);
            this.label23.TabIndex = 388;
            this.label23.Tag = "NC";
            this.label23.Text = "Pagamento";
            // 
            // txtTelEntr
            // 
            this.txtTelEntr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelEntr.Location = new System.Drawing.Point(420, 14);
            this.txtTelEntr.Name = "txtTelEntr";
            this.txtTelEntr.Size = new System.Drawing.Size(176, 21);
            this.txtTelEntr.TabIndex = 15;
        }
    }
}
