namespace Soldaren.Pessoa
{
    partial class frmEmpresa
    {
        private void InitializeComponentPart3()
        {
            this.btnSalvarDadosApiQuero.Location = new System.Drawing.Point(260, 77);
            this.btnSalvarDadosApiQuero.Name = "btnSalvarDadosApiQuero";
            this.btnSalvarDadosApiQuero.Size = new System.Drawing.Size(75, 23);
            this.btnSalvarDadosApiQuero.TabIndex = 10102;
            this.btnSalvarDadosApiQuero.Text = "Salvar";
            this.btnSalvarDadosApiQuero.UseVisualStyleBackColor = true;
            this.btnSalvarDadosApiQuero.Click += new System.EventHandler(this.btnSalvarDadosApiQuero_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.label15.Location = new System.Drawing.Point(6, 31);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 13);
            this.label15.TabIndex = 10098;
            this.label15.Text = "TOKEN:";
            // 
            // txtPlaceIdApiQuero
            // 
            this.txtPlaceIdApiQuero.Location = new System.Drawing.Point(72, 53);
            this.txtPlaceIdApiQuero.Name = "txtPlaceIdApiQuero";
            this.txtPlaceIdApiQuero.PasswordChar = '*';
            this.txtPlaceIdApiQuero.Size = new System.Drawing.Size(268, 21);
            this.txtPlaceIdApiQuero.TabIndex = 10101;
            // 
            // txtTokenApiQuero
            // 
            this.txtTokenApiQuero.Location = new System.Drawing.Point(72, 27);
            this.txtTokenApiQuero.Name = "txtTokenApiQuero";
            this.txtTokenApiQuero.Size = new System.Drawing.Size(268, 21);
            this.txtTokenApiQuero.TabIndex = 10100;
            this.txtTokenApiQuero.UseSystemPasswordChar = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.label17.Location = new System.Drawing.Point(6, 57);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 13);
            this.label17.TabIndex = 10099;
            this.label17.Text = "PLACE ID:";
            // 
            // BtnInfoDiretorioReceitasIMS
            // 
            this.BtnInfoDiretorioReceitasIMS.ImageOptions.Image = global::Soldaren.Properties.Resources.info_16x16;
            this.BtnInfoDiretorioReceitasIMS.Location = new System.Drawing.Point(364, 513);
            this.BtnInfoDiretorioReceitasIMS.Name = "BtnInfoDiretorioReceitasIMS";
            this.BtnInfoDiretorioReceitasIMS.Size = new System.Drawing.Size(25, 23);
            this.BtnInfoDiretorioReceitasIMS.TabIndex = 10127;
            this.BtnInfoDiretorioReceitasIMS.Click += new System.EventHandler(this.BtnInfoDiretorioReceitasIMS_Click);
            // 
            // txtDiretorioArquivosReceitasIMS
            // 
            this.txtDiretorioArquivosReceitasIMS.EditValue = "";
            this.txtDiretorioArquivosReceitasIMS.Location = new System.Drawing.Point(12, 516);
            this.txtDiretorioArquivosReceitasIMS.Name = "txtDiretorioArquivosReceitasIMS";
            this.txtDiretorioArquivosReceitasIMS.Properties.AccessibleDescription = "W_DIRETORIO_ARQUIVOS_RECEITAS_IMS";
            this.txtDiretorioArquivosReceitasIMS.Properties.AccessibleName = "DIRETORIO";
            this.txtDiretorioArquivosReceitasIMS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDiretorioArquivosReceitasIMS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDiretorioArquivosReceitasIMS.Size = new System.Drawing.Size(346, 20);
            this.txtDiretorioArquivosReceitasIMS.TabIndex = 10126;
            this.txtDiretorioArquivosReceitasIMS.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDiretorioArquivosReceitasIMS_ButtonClick);
            // 
            // labelX36
            // 
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Location = new System.Drawing.Point(12, 485);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(345, 24);
            this.labelX36.TabIndex = 10125;
            this.labelX36.Text = "Pasta para salvar arquivos de  RECEITAS ( IMS ):";
            // 
            // BtnInfoDiretorioReceitasCloseup
            // 
            this.BtnInfoDiretorioReceitasCloseup.ImageOptions.Image = global::Soldaren.Properties.Resources.info_16x16;
            this.BtnInfoDiretorioReceitasCloseup.Location = new System.Drawing.Point(364, 457);
            this.BtnInfoDiretorioReceitasCloseup.Name = "BtnInfoDiretorioReceitasCloseup";
            this.BtnInfoDiretorioReceitasCloseup.Size = new System.Drawing.Size(25, 23);
            this.BtnInfoDiretorioReceitasCloseup.TabIndex = 10124;
            this.BtnInfoDiretorioReceitasCloseup.Click += new System.EventHandler(this.BtnInfoDiretorioReceitasCloseup_Click);
            // 
            // BtnInfoDiretorioDemandasCloseup
            // 
            this.BtnInfoDiretorioDemandasCloseup.ImageOptions.Image = global::Soldaren.Properties.Resources.info_16x16;
            this.BtnInfoDiretorioDemandasCloseup.Location = new System.Drawing.Point(363, 401);
            this.BtnInfoDiretorioDemandasCloseup.Name = "BtnInfoDiretorioDemandasCloseup";
            this.BtnInfoDiretorioDemandasCloseup.Size = new System.Drawing.Size(25, 23);
            this.BtnInfoDiretorioDemandasCloseup.TabIndex = 10123;
            this.BtnInfoDiretorioDemandasCloseup.Click += new System.EventHandler(this.BtnInfoDiretorioDemandasCloseup_Click);
            // 
            // BtnInformacaoDiretorio
            // 
            this.BtnInformacaoDiretorio.ImageOptions.Image = global::Soldaren.Properties.Resources.info_16x16;
            this.BtnInformacaoDiretorio.Location = new System.Drawing.Point(363, 348);
            this.BtnInformacaoDiretorio.Name = "BtnInformacaoDiretorio";
            this.BtnInformacaoDiretorio.Size = new System.Drawing.Size(25, 23);
            this.BtnInformacaoDiretorio.TabIndex = 10122;
            this.BtnInformacaoDiretorio.Click += new System.EventHandler(this.BtnInformacaoDiretorio_Click);
            // 
            // txtDiretorioArquivosDemandasIMS
            // 
            this.txtDiretorioArquivosDemandasIMS.EditValue = "";
            this.txtDiretorioArquivosDemandasIMS.Location = new System.Drawing.Point(11, 351);
            this.txtDiretorioArquivosDemandasIMS.Name = "txtDiretorioArquivosDemandasIMS";
            this.txtDiretorioArquivosDemandasIMS.Properties.AccessibleDescription = "W_DIRETORIO_ARQUIVOS_MOVIMENTACOES_IMS";
            this.txtDiretorioArquivosDemandasIMS.Properties.AccessibleName = "DIRETORIO";
            this.txtDiretorioArquivosDemandasIMS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDiretorioArquivosDemandasIMS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDiretorioArquivosDemandasIMS.Size = new System.Drawing.Size(346, 20);
            this.txtDiretorioArquivosDemandasIMS.TabIndex = 10120;
            this.txtDiretorioArquivosDemandasIMS.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDiretorioArquivosDemandasIMS_ButtonClick);
            // 
            // txtDiretorioArquivosReceitasCLOSEUP
            // 
            this.txtDiretorioArquivosReceitasCLOSEUP.EditValue = "";
            this.txtDiretorioArquivosReceitasCLOSEUP.Location = new System.Drawing.Point(12, 460);
            this.txtDiretorioArquivosReceitasCLOSEUP.Name = "txtDiretorioArquivosReceitasCLOSEUP";
            this.txtDiretorioArquivosReceitasCLOSEUP.Properties.AccessibleDescription = "W_DIRETORIO_ARQUIVOS_RECEITAS_CLOSEUP";
            this.txtDiretorioArquivosReceitasCLOSEUP.Properties.AccessibleName = "DIRETORIO";
            this.txtDiretorioArquivosReceitasCLOSEUP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDiretorioArquivosReceitasCLOSEUP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDiretorioArquivosReceitasCLOSEUP.Size = new System.Drawing.Size(346, 20);
            this.txtDiretorioArquivosReceitasCLOSEUP.TabIndex = 10119;
            this.txtDiretorioArquivosReceitasCLOSEUP.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDiretorioArquivosReceitasCLOSEUP_ButtonClick);
            // 
            // txtDiretorioArquivosDemandasCLOSEUP
            // 
            this.txtDiretorioArquivosDemandasCLOSEUP.EditValue = "";
            this.txtDiretorioArquivosDemandasCLOSEUP.Location = new System.Drawing.Point(11, 403);
            this.txtDiretorioArquivosDemandasCLOSEUP.Name = "txtDiretorioArquivosDemandasCLOSEUP";
            this.txtDiretorioArquivosDemandasCLOSEUP.Properties.AccessibleDescription = "W_DIRETORIO_ARQUIVOS_MOVIMENTACOES_CLOSEUP";
            this.txtDiretorioArquivosDemandasCLOSEUP.Properties.AccessibleName = "DIRETORIO";
            this.txtDiretorioArquivosDemandasCLOSEUP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDiretorioArquivosDemandasCLOSEUP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDiretorioArquivosDemandasCLOSEUP.Size = new System.Drawing.Size(346, 20);
            this.txtDiretorioArquivosDemandasCLOSEUP.TabIndex = 10118;
            this.txtDiretorioArquivosDemandasCLOSEUP.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDiretorioArquivosDemandasCLOSEUP_ButtonClick);
            // 
            // labelX35
            // 
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(12, 429);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(345, 24);
            this.labelX35.TabIndex = 10116;
            this.labelX35.Text = "Pasta para salvar arquivos de  RECEITAS ( CLOSEUP ):";
            // 
            // labelX34
            // 
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(11, 321);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(345, 24);
            this.labelX34.TabIndex = 10114;
            this.labelX34.Text = "Pasta para salvar arquivos de  MOVIMENTAÇÕES ( IMS ):";
            // 
            // labelX33
            // 
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(11, 377);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(346, 24);
            this.labelX33.TabIndex = 10112;
            this.labelX33.Text = "Pasta para salvar arquivos de  MOVIMENTAÇÕES  ( CLOSEUP ):";
            // 
            // textBoxX25
            // 
            this.textBoxX25.AccessibleDescription = "F_CLOSEUPNUMCADRECEITAS";
            this.textBoxX25.Border.Class = "TextBoxBorder";
            this.textBoxX25.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX25.Location = new System.Drawing.Point(205, 281);
            this.textBoxX25.Name = "textBoxX25";
            this.textBoxX25.Size = new System.Drawing.Size(151, 21);
            this.textBoxX25.TabIndex = 10111;
            // 
            // textBoxX24
            // 
            this.textBoxX24.AccessibleDescription = "F_CLOSEUPNUMCAD";
            this.textBoxX24.Border.Class = "TextBoxBorder";
            this.textBoxX24.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX24.Location = new System.Drawing.Point(205, 252);
            this.textBoxX24.Name = "textBoxX24";
            this.textBoxX24.Size = new System.Drawing.Size(151, 21);
            this.textBoxX24.TabIndex = 10110;
            // 
            // labelX32
            // 
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(10, 278);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(189, 23);
            this.labelX32.TabIndex = 10109;
            this.labelX32.Text = "Núm. Cadastro Closeup (Receitas):";
            this.labelX32.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX31
            // 
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(10, 249);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(189, 23);
            this.labelX31.TabIndex = 10108;
            this.labelX31.Text = "Núm. Cadastro Closeup (Demandas):";
            this.labelX31.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX30
            // 
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(91, 223);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(108, 23);
            this.labelX30.TabIndex = 10107;
            this.labelX30.Text = "Núm. Cadastro IMS:";
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxX23
            // 
            this.textBoxX23.AccessibleDescription = "IMSNumCad";
            this.textBoxX23.Border.Class = "TextBoxBorder";
            this.textBoxX23.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX23.Location = new System.Drawing.Point(205, 223);
            this.textBoxX23.Name = "textBoxX23";
            this.textBoxX23.Size = new System.Drawing.Size(151, 21);
            this.textBoxX23.TabIndex = 10106;
            // 
            // groupAbcFarma
            // 
            this.groupAbcFarma.BackColor = System.Drawing.Color.Transparent;
            this.groupAbcFarma.CausesValidation = false;
            this.groupAbcFarma.Controls.Add(this.btnAbcFarma);
            this.groupAbcFarma.Controls.Add(this.lblUsuarioAbcFarma);
            this.groupAbcFarma.Controls.Add(this.txtSenhaAbcFarma);
            this.groupAbcFarma.Controls.Add(this.txtUsuarioAbcFarma);
            this.groupAbcFarma.Controls.Add(this.lblSenhaAbcFarma);
            this.groupAbcFarma.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupAbcFarma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.groupAbcFarma.Location = new System.Drawing.Point(10, 97);
            this.groupAbcFarma.Name = "groupAbcFarma";
            this.groupAbcFarma.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.groupAbcFarma.Size = new System.Drawing.Size(345, 106);
            this.groupAbcFarma.TabIndex = 10104;
            this.groupAbcFarma.TabStop = false;
            this.groupAbcFarma.Text = "SERVIÇOS ABC FARMA: ";
            // 
            // btnAbcFarma
            // 
            this.btnAbcFarma.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbcFarma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.btnAbcFarma.Location = new System.Drawing.Point(260, 77);
            this.btnAbcFarma.Name = "btnAbcFarma";
            this.btnAbcFarma.Size = new System.Drawing.Size(75, 23);
            this.btnAbcFarma.TabIndex = 10102;
            this.btnAbcFarma.Text = "Salvar";
            this.btnAbcFarma.UseVisualStyleBackColor = true;
            this.btnAbcFarma.Click += new System.EventHandler(this.btnAbcFarma_Click);
            // 
            // lblUsuarioAbcFarma
            // 
            this.lblUsuarioAbcFarma.AutoSize = true;
            this.lblUsuarioAbcFarma.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuarioAbcFarma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblUsuarioAbcFarma.Location = new System.Drawing.Point(6, 31);
            this.lblUsuarioAbcFarma.Name = "lblUsuarioAbcFarma";
            this.lblUsuarioAbcFarma.Size = new System.Drawing.Size(60, 13);
            this.lblUsuarioAbcFarma.TabIndex = 10098;
            this.lblUsuarioAbcFarma.Text = "USUÁRIO: ";
            // 
            // txtSenhaAbcFarma
            // 
            this.txtSenhaAbcFarma.Location = new System.Drawing.Point(72, 53);
            this.txtSenhaAbcFarma.Name = "txtSenhaAbcFarma";
            this.txtSenhaAbcFarma.PasswordChar = '*';
            this.txtSenhaAbcFarma.Size = new System.Drawing.Size(126, 21);
            this.txtSenhaAbcFarma.TabIndex = 10101;
            // 
            // txtUsuarioAbcFarma
            // 
            this.txtUsuarioAbcFarma.Location = new System.Drawing.Point(72, 27);
            this.txtUsuarioAbcFarma.Name = "txtUsuarioAbcFarma";
            this.txtUsuarioAbcFarma.Size = new System.Drawing.Size(126, 21);
            this.txtUsuarioAbcFarma.TabIndex = 10100;
            // 
            // lblSenhaAbcFarma
            // 
            this.lblSenhaAbcFarma.AutoSize = true;
            this.lblSenhaAbcFarma.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaAbcFarma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblSenhaAbcFarma.Location = new System.Drawing.Point(6, 57);
            this.lblSenhaAbcFarma.Name = "lblSenhaAbcFarma";
            this.lblSenhaAbcFarma.Size = new System.Drawing.Size(47, 13);
            this.lblSenhaAbcFarma.TabIndex = 10099;
            this.lblSenhaAbcFarma.Text = "SENHA: ";
            // 
            // chkSalvarArquivosImendes
            // 
            this.chkSalvarArquivosImendes.AccessibleDescription = "S_SalveArquivosImendes";
            this.chkSalvarArquivosImendes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSalvarArquivosImendes.Location = new System.Drawing.Point(10, 67);
            this.chkSalvarArquivosImendes.Name = "chkSalvarArquivosImendes";
            this.chkSalvarArquivosImendes.Size = new System.Drawing.Size(345, 24);
            this.chkSalvarArquivosImendes.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkSalvarArquivosImendes.TabIndex = 10097;
            this.chkSalvarArquivosImendes.Text = "Salvar arquivos Enviados e Retornados";
            // 
            // txtLimiteMaxProdutos
            // 
            this.txtLimiteMaxProdutos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLimiteMaxProdutos.Location = new System.Drawing.Point(214, 41);
            this.txtLimiteMaxProdutos.Name = "txtLimiteMaxProdutos";
            this.txtLimiteMaxProdutos.Properties.AccessibleDescription = "S_LimiteMaxProdutosConsultaImendes";
            this.txtLimiteMaxProdutos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Spin),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Spin)});
            this.txtLimiteMaxProdutos.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtLimiteMaxProdutos.Properties.Mask.EditMask = "D";
            this.txtLimiteMaxProdutos.Properties.MaxValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.txtLimiteMaxProdutos.Size = new System.Drawing.Size(141, 20);
            this.txtLimiteMaxProdutos.TabIndex = 10096;
            // 
            // lblLimiteDeConsulta
            // 
            this.lblLimiteDeConsulta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLimiteDeConsulta.Location = new System.Drawing.Point(10, 38);
            this.lblLimiteDeConsulta.Name = "lblLimiteDeConsulta";
            this.lblLimiteDeConsulta.Size = new System.Drawing.Size(198, 23);
            this.lblLimiteDeConsulta.TabIndex = 10095;
            this.lblLimiteDeConsulta.Text = "Limite máximo de produtos por consulta";
            // 
            // labelX29
            // 
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(10, 12);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(198, 23);
            this.labelX29.TabIndex = 10082;
            this.labelX29.Text = "EMPRESA CONSULTORIA TRIBUTÁRIA";
            // 
            // cmbEmpresaConsultoriaTributaria
            // 
            this.cmbEmpresaConsultoriaTributaria.AccessibleDescription = "S_ConsultoriaTributaria";
            this.cmbEmpresaConsultoriaTributaria.DisplayMember = "Text";
            this.cmbEmpresaConsultoriaTributaria.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEmpresaConsultoriaTributaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmpresaConsultoriaTributaria.FormattingEnabled = true;
            this.cmbEmpresaConsultoriaTributaria.ItemHeight = 16;
            this.cmbEmpresaConsultoriaTributaria.Location = new System.Drawing.Point(214, 13);
            this.cmbEmpresaConsultoriaTributaria.Name = "cmbEmpresaConsultoriaTributaria";
            this.cmbEmpresaConsultoriaTributaria.Size = new System.Drawing.Size(141, 22);
            this.cmbEmpresaConsultoriaTributaria.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbEmpresaConsultoriaTributaria.TabIndex = 10081;
            this.cmbEmpresaConsultoriaTributaria.SelectedIndexChanged += new System.EventHandler(this.cmbEmpresaConsultoriaTributaria_SelectedIndexChanged);
            // 
            // tpageServicos
            // 
            this.tpageServicos.AttachedControl = this.superTabControlPanel9;
            this.tpageServicos.GlobalItem = false;
            this.tpageServicos.Name = "tpageServicos";
            this.tpageServicos.Text = "SERVIÇOS";
            this.tpageServicos.Click += new System.EventHandler(this.tpageServicos_Click);
            this.tpageServicos.VisibleChanged += new System.EventHandler(this.tpageServicos_VisibleChanged);
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.AutoScroll = true;
            this.superTabControlPanel3.AutoScrollMargin = new System.Drawing.Size(0, 50);
            this.superTabControlPanel3.AutoSize = true;
            this.superTabControlPanel3.Controls.Add(this.checkBoxX64);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX62);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX58);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX57);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX51);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX50);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX45);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX46);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX42);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX41);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX39);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX35);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX33);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX31);
            this.superTabControlPanel3.Controls.Add(this.labelControl1);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX30);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX26);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX24);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX22);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX19);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX8);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX21);
            this.superTabControlPanel3.Controls.Add(this.labelX6);
            this.superTabControlPanel3.Controls.Add(this.textBoxX4);
            this.superTabControlPanel3.Controls.Add(this.labelX5);
            this.superTabControlPanel3.Controls.Add(this.textBoxX3);
            this.superTabControlPanel3.Controls.Add(this.labelX4);
            this.superTabControlPanel3.Controls.Add(this.comboBoxEx2);
            this.superTabControlPanel3.Controls.Add(this.labelX3);
            this.superTabControlPanel3.Controls.Add(this.textBoxX2);
            this.superTabControlPanel3.Controls.Add(this.labelX2);
            this.superTabControlPanel3.Controls.Add(this.labelX1);
            this.superTabControlPanel3.Controls.Add(this.comboBoxEx1);
            this.superTabControlPanel3.Controls.Add(this.textBoxX1);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX7);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX6);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX5);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX4);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX3);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX2);
            this.superTabControlPanel3.Controls.Add(this.txtBCA);
            this.superTabControlPanel3.Controls.Add(this.dtHorarioEnvioRmd);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(854, 548);
            this.superTabControlPanel3.TabIndex = 1;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            // 
            // checkBoxX64
            // 
            this.checkBoxX64.AccessibleDescription = "W_CAIXA_VINTE_QUATRO_HORAS";
            this.checkBoxX64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX64.Location = new System.Drawing.Point(10, 525);
            this.checkBoxX64.Name = "checkBoxX64";
            this.checkBoxX64.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX64.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX64.TabIndex = 10068;
            this.checkBoxX64.Text = "Habilitar Caixa 24 horas";
            // 
            // checkBoxX62
            // 
            this.checkBoxX62.AccessibleDescription = "W_ENVIARRMDAUTOMATICO";
            this.checkBoxX62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX62.Location = new System.Drawing.Point(437, 487);
            this.checkBoxX62.Name = "checkBoxX62";
            this.checkBoxX62.Size = new System.Drawing.Size(213, 24);
            this.checkBoxX62.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX62.TabIndex = 10065;
            this.checkBoxX62.Text = "Enviar Rmd Automático";
            // 
            // checkBoxX58
            // 
            this.checkBoxX58.AccessibleDescription = "W_ENVIARCLIENTEMELHORCOMPRA";
            this.checkBoxX58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX58.Location = new System.Drawing.Point(10, 496);
            this.checkBoxX58.Name = "checkBoxX58";
            this.checkBoxX58.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX58.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX58.TabIndex = 10064;
            this.checkBoxX58.Text = "Enviar Vendas Cliente Melhor Compra";
            // 
            // checkBoxX57
            // 
            this.checkBoxX57.AccessibleDescription = "W_ENVIARCAIXARMD";
            this.checkBoxX57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX57.Location = new System.Drawing.Point(10, 466);
            this.checkBoxX57.Name = "checkBoxX57";
            this.checkBoxX57.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX57.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX57.TabIndex = 10063;
            this.checkBoxX57.Text = "Enviar Caixa Rmd";
            // 
            // checkBoxX51
            // 
            this.checkBoxX51.AccessibleDescription = "W_PERMITE_LOJA_ORIGEM_SOLICITAR_TRANSFERENCIA";
            this.checkBoxX51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX51.Location = new System.Drawing.Point(437, 429);
            this.checkBoxX51.Name = "checkBoxX51";
            this.checkBoxX51.Size = new System.Drawing.Size(323, 24);
            this.checkBoxX51.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX51.TabIndex = 10062;
            this.checkBoxX51.Text = "Transferência - Permitir Loja de origem solicitar transferência";
            // 
            // checkBoxX50
            // 
            this.checkBoxX50.AccessibleDescription = "W_CHECKOUT_TRANSF_DESPACHE";
            this.checkBoxX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX50.Location = new System.Drawing.Point(437, 399);
            this.checkBoxX50.Name = "checkBoxX50";
            this.checkBoxX50.Size = new System.Drawing.Size(312, 24);
            this.checkBoxX50.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX50.TabIndex = 10061;
            this.checkBoxX50.Text = "Transferência - Check Out no despache dos produtos";
            // 
            // checkBoxX45
            // 
            this.checkBoxX45.AccessibleDescription = "W_VisualizarApenasMetaDiaria";
            this.checkBoxX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX45.Location = new System.Drawing.Point(10, 436);
            this.checkBoxX45.Name = "checkBoxX45";
            this.checkBoxX45.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX45.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX45.TabIndex = 10060;
            this.checkBoxX45.Text = "Meta Venda - Visualizar apenas meta diária";
            // 
            // checkBoxX46
            // 
            this.checkBoxX46.AccessibleDescription = "W_VisualizarApenasMetaDiaria";
            this.checkBoxX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX46.Location = new System.Drawing.Point(10, 436);
            this.checkBoxX46.Name = "checkBoxX46";
            this.checkBoxX46.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX46.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX46.TabIndex = 10060;
            this.checkBoxX46.Text = "Metas Vendedor - Visualizar apenas meta diária";
            // 
            // checkBoxX42
            // 
            this.checkBoxX42.AccessibleDescription = "TELA_ADM_NOVA";
            this.checkBoxX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX42.Location = new System.Drawing.Point(437, 457);
            this.checkBoxX42.Name = "checkBoxX42";
            this.checkBoxX42.Size = new System.Drawing.Size(312, 24);
            this.checkBoxX42.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX42.TabIndex = 10059;
            this.checkBoxX42.Text = "Nova tela administrativa";
            // 
            // checkBoxX41
            // 
            this.checkBoxX41.AccessibleDescription = "W_BloqueiaExclusaoVendedor";
            this.checkBoxX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX41.Location = new System.Drawing.Point(10, 406);
            this.checkBoxX41.Name = "checkBoxX41";
            this.checkBoxX41.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX41.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX41.TabIndex = 10058;
            this.checkBoxX41.Text = "Cád. Vendedor - Bloquear exclusão de vendedor";
            // 
            // checkBoxX39
            // 
            this.checkBoxX39.AccessibleDescription = "W_BloqueiaAlteracaoDadosLojaGrid";
            this.checkBoxX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX39.Location = new System.Drawing.Point(10, 376);
            this.checkBoxX39.Name = "checkBoxX39";
            this.checkBoxX39.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX39.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX39.TabIndex = 10057;
            this.checkBoxX39.Text = "Cád. Produto - Bloqueia alterações Dados Loja pelo grid";
            // 
            // checkBoxX35
            // 
            this.checkBoxX35.AccessibleDescription = "W_CHECKOUT_TRANSF_BLOQ_PROD_NEG";
            this.checkBoxX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX35.Location = new System.Drawing.Point(437, 369);
            this.checkBoxX35.Name = "checkBoxX35";
            this.checkBoxX35.Size = new System.Drawing.Size(312, 24);
            this.checkBoxX35.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX35.TabIndex = 10056;
            this.checkBoxX35.Text = "Transferência - Bloquear produto com estoque negativo.";
            // 
            // checkBoxX33
            // 
            this.checkBoxX33.AccessibleDescription = "W_CHECKOUT_TRANSF_REM_COMP";
            this.checkBoxX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX33.Location = new System.Drawing.Point(437, 339);
            this.checkBoxX33.Name = "checkBoxX33";
            this.checkBoxX33.Size = new System.Drawing.Size(312, 24);
            this.checkBoxX33.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX33.TabIndex = 10055;
            this.checkBoxX33.Text = "Transferência - Check In apenas de  remessas completas.";
            // 
            // checkBoxX31
            // 
            this.checkBoxX31.AccessibleDescription = "W_CHECKOUT_TRANSF";
            this.checkBoxX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX31.Location = new System.Drawing.Point(437, 309);
            this.checkBoxX31.Name = "checkBoxX31";
            this.checkBoxX31.Size = new System.Drawing.Size(312, 24);
            this.checkBoxX31.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX31.TabIndex = 10054;
            this.checkBoxX31.Text = "Transferência - Check In no Recebimento de transferências.";
            this.checkBoxX31.CheckedChanged += new System.EventHandler(this.checkBoxX31_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(437, 286);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(213, 13);
            this.labelControl1.TabIndex = 10053;
            this.labelControl1.Text = "Bloquear Conveniado em atrazo após(Dias)*";
            this.labelControl1.ToolTip = "O bloqueio é baseado na data em que a compra foi realizada.\r\nBloqueia apenas conv" +
    "eniados em que o convenio é tratado como crediário.";
            this.labelControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.labelControl1.ToolTipTitle = "ATENÇÃO";
            // 
            // checkBoxX30
            // 
            this.checkBoxX30.AccessibleDescription = "W_DESCRECCONVENIO";
            this.checkBoxX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX30.Location = new System.Drawing.Point(437, 252);
            this.checkBoxX30.Name = "checkBoxX30";
            this.checkBoxX30.Size = new System.Drawing.Size(293, 24);
            this.checkBoxX30.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX30.TabIndex = 10050;
            this.checkBoxX30.Text = "Permite desconto no recebimento do convênio";
            // 
            // checkBoxX26
            // 
            this.checkBoxX26.AccessibleDescription = "W_COBRARJUROPAGCONV";
            this.checkBoxX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX26.Location = new System.Drawing.Point(10, 346);
            this.checkBoxX26.Name = "checkBoxX26";
            this.checkBoxX26.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX26.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX26.TabIndex = 10049;
            this.checkBoxX26.Text = "Cobrar juros do convênio no ato do pagamento";
            // 
            // checkBoxX24
            // 
            this.checkBoxX24.AccessibleDescription = "W_CONTRESTLOTE";
            this.checkBoxX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX24.Location = new System.Drawing.Point(11, 316);
            this.checkBoxX24.Name = "checkBoxX24";
            this.checkBoxX24.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX24.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX24.TabIndex = 10048;
            this.checkBoxX24.Text = "Controlar estoque por lote de todos os itens";
            // 
            // checkBoxX22
            // 
            this.checkBoxX22.AccessibleDescription = "AtualizacaoAutomaticaProdSubstTrib";
            this.checkBoxX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX22.Location = new System.Drawing.Point(10, 286);
            this.checkBoxX22.Name = "checkBoxX22";
            this.checkBoxX22.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX22.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX22.TabIndex = 10047;
            this.checkBoxX22.Text = "Atualizar Subs.Trib de acordo com as Notas de Entrada";
            // 
            // checkBoxX19
            // 
            this.checkBoxX19.AccessibleDescription = "AtualizacaoAutomaticaPisCofins";
            this.checkBoxX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX19.Location = new System.Drawing.Point(11, 256);
            this.checkBoxX19.Name = "checkBoxX19";
            this.checkBoxX19.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX19.TabIndex = 10046;
            this.checkBoxX19.Text = "Atualizar Pis/Confins de acordo com as Notas de Entrada";
            // 
            // checkBoxX8
            // 
            this.checkBoxX8.AccessibleDescription = "W_OCLVENDFI";
            this.checkBoxX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX8.Location = new System.Drawing.Point(10, 226);
            this.checkBoxX8.Name = "checkBoxX8";
            this.checkBoxX8.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX8.TabIndex = 10045;
            this.checkBoxX8.Text = "Ocultar vendas vendedores";
            // 
            // checkBoxX21
            // 
            this.checkBoxX21.AccessibleDescription = "W_BLOQEXIBCOMIS";
            this.checkBoxX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX21.Location = new System.Drawing.Point(11, 197);
            this.checkBoxX21.Name = "checkBoxX21";
            this.checkBoxX21.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX21.TabIndex = 10044;
            this.checkBoxX21.Text = "Oculta valor total da venda na comissão";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(437, 223);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(223, 23);
            this.labelX6.TabIndex = 10043;
            this.labelX6.Text = "Máximo meses para data de validade";
            // 
            // textBoxX4
            // 
            this.textBoxX4.AccessibleDescription = "W_MesValidadeRecebimento";
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX4.Location = new System.Drawing.Point(667, 226);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new System.Drawing.Size(63, 21);
            this.textBoxX4.TabIndex = 10042;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(437, 167);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(293, 23);
            this.labelX5.TabIndex = 10041;
            this.labelX5.Text = "Nome fantasia a ser impresso na etiqueta";
            // 
            // textBoxX3
            // 
            this.textBoxX3.AccessibleDescription = "W_NOMEIMPETIQ";
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX3.Location = new System.Drawing.Point(437, 197);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new System.Drawing.Size(293, 21);
            this.textBoxX3.TabIndex = 10040;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(437, 138);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(162, 23);
            this.labelX4.TabIndex = 10039;
            this.labelX4.Text = "Tipo de preço na etiqueta";
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.AccessibleDescription = "W_TIPOPRCETQ";
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 16;
            this.comboBoxEx2.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4,
            this.comboItem3,
            this.comboItem4});
            this.comboBoxEx2.Location = new System.Drawing.Point(605, 141);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new System.Drawing.Size(125, 22);
            this.comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.comboBoxEx2.TabIndex = 10038;
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Promoçao e venda";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "So Venda";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(437, 108);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(223, 23);
            this.labelX3.TabIndex = 10037;
            this.labelX3.Text = "Tamanho da descrição na linha da etiqueta";
            // 
            // textBoxX2
            // 
            this.textBoxX2.AccessibleDescription = "W_TAMETIQUETA";
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Location = new System.Drawing.Point(667, 111);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(63, 21);
            this.textBoxX2.TabIndex = 10036;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(437, 78);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(162, 23);
            this.labelX2.TabIndex = 10035;
            this.labelX2.Text = "Modo de Impressão de etiqueta";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(437, 17);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(293, 23);
            this.labelX1.TabIndex = 10034;
            this.labelX1.Text = "Grupos que aparecem na tela de prevenda do televendas";
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.AccessibleDescription = "W_MODOIMPETIQUETA";
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 16;
            this.comboBoxEx1.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem1,
            this.comboItem2});
            this.comboBoxEx1.Location = new System.Drawing.Point(605, 81);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(125, 22);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.comboBoxEx1.TabIndex = 10033;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Relatório";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Arquivo";
            // 
            // textBoxX1
            // 
            this.textBoxX1.AccessibleDescription = "W_GRUPODESTAQTELEVENDAS";
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(437, 47);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(293, 21);
            this.textBoxX1.TabIndex = 10032;
            // 
            // checkBoxX7
            // 
            this.checkBoxX7.AccessibleDescription = "W_BloqEntradaItensCanc";
            this.checkBoxX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX7.Location = new System.Drawing.Point(11, 107);
            this.checkBoxX7.Name = "checkBoxX7";
            this.checkBoxX7.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX7.TabIndex = 10031;
            this.checkBoxX7.Text = "Bloqueia entrada de produtos cancelados";
            // 
            // checkBoxX6
            // 
            this.checkBoxX6.AccessibleDescription = "W_OBRASSINARLOG";
            this.checkBoxX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX6.Location = new System.Drawing.Point(11, 137);
            this.checkBoxX6.Name = "checkBoxX6";
            this.checkBoxX6.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX6.TabIndex = 10030;
            this.checkBoxX6.Text = "Obriga a assinar os logs antes de fechar o caixa";
            // 
            // checkBoxX5
            // 
            this.checkBoxX5.AccessibleDescription = "W_BLOQALTFPCONV";
            this.checkBoxX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX5.Location = new System.Drawing.Point(11, 47);
            this.checkBoxX5.Name = "checkBoxX5";
            this.checkBoxX5.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX5.TabIndex = 10029;
            this.checkBoxX5.Text = "Bloqueia a alteração de forma de pagamento convênio";
        }
    }
}
