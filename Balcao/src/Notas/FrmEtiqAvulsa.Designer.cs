namespace Balcao.Notas
{
    partial class FrmEtiqAvulsa
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dgBalanco_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgBalanco_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEtiqAvulsa));
            Janus.Windows.Common.Layouts.JanusLayoutReference dgBalanco_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.btnCanAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnConfAdd = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.rbGrupo = new System.Windows.Forms.RadioButton();
            this.rbPrecificacao = new System.Windows.Forms.RadioButton();
            this.rbLinha = new System.Windows.Forms.RadioButton();
            this.rbProduto = new System.Windows.Forms.RadioButton();
            this.btnExcAdd = new DevComponents.DotNetBar.ButtonX();
            this.txtProduto = new DevExpress.XtraEditors.ButtonEdit();
            this.btnOrcamentoIncluir = new DevComponents.DotNetBar.ButtonX();
            this.txtQuant = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.lblDescricaoPesquisa = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgBalanco = new Janus.Windows.GridEX.GridEX();
            this.pnAlteracao = new DevComponents.DotNetBar.PanelEx();
            this.btnGerar = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.dtAltFim = new System.Windows.Forms.DateTimePicker();
            this.dtAltIni = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.rbAlteracao = new System.Windows.Forms.RadioButton();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduto.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBalanco)).BeginInit();
            this.pnAlteracao.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCanAdd
            // 
            this.btnCanAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCanAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnCanAdd.Image = global::Balcao.Properties.Resources._24X24Delete;
            this.btnCanAdd.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnCanAdd.Location = new System.Drawing.Point(436, 562);
            this.btnCanAdd.Name = "btnCanAdd";
            this.btnCanAdd.Size = new System.Drawing.Size(104, 26);
            this.btnCanAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnCanAdd.TabIndex = 7;
            this.btnCanAdd.Text = "Canc&elar";
            this.btnCanAdd.Tooltip = "Adicionar";
            this.btnCanAdd.Click += new System.EventHandler(this.btnCanAdd_Click);
            // 
            // btnConfAdd
            // 
            this.btnConfAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnConfAdd.Image = global::Balcao.Properties.Resources._24X24Confirm;
            this.btnConfAdd.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnConfAdd.Location = new System.Drawing.Point(546, 562);
            this.btnConfAdd.Name = "btnConfAdd";
            this.btnConfAdd.Size = new System.Drawing.Size(104, 26);
            this.btnConfAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnConfAdd.TabIndex = 6;
            this.btnConfAdd.Text = "&Confirma";
            this.btnConfAdd.Tooltip = "Adicionar";
            this.btnConfAdd.Click += new System.EventHandler(this.btnConfAdd_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx2.Controls.Add(this.rbGrupo);
            this.panelEx2.Controls.Add(this.rbPrecificacao);
            this.panelEx2.Controls.Add(this.rbLinha);
            this.panelEx2.Controls.Add(this.rbProduto);
            this.panelEx2.Controls.Add(this.btnExcAdd);
            this.panelEx2.Controls.Add(this.txtProduto);
            this.panelEx2.Controls.Add(this.btnOrcamentoIncluir);
            this.panelEx2.Controls.Add(this.txtQuant);
            this.panelEx2.Controls.Add(this.label10);
            this.panelEx2.Controls.Add(this.lblDescricao);
            this.panelEx2.Controls.Add(this.lblDescricaoPesquisa);
            this.panelEx2.Controls.Add(this.label5);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(655, 80);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 10022;
            // 
            // rbGrupo
            // 
            this.rbGrupo.AutoSize = true;
            this.rbGrupo.Location = new System.Drawing.Point(350, 12);
            this.rbGrupo.Name = "rbGrupo";
            this.rbGrupo.Size = new System.Drawing.Size(60, 17);
            this.rbGrupo.TabIndex = 342;
            this.rbGrupo.Text = "GRUPO";
            this.rbGrupo.UseVisualStyleBackColor = true;
            this.rbGrupo.CheckedChanged += new System.EventHandler(this.rbProduto_CheckedChanged);
            // 
            // rbPrecificacao
            // 
            this.rbPrecificacao.AutoSize = true;
            this.rbPrecificacao.Location = new System.Drawing.Point(243, 12);
            this.rbPrecificacao.Name = "rbPrecificacao";
            this.rbPrecificacao.Size = new System.Drawing.Size(101, 17);
            this.rbPrecificacao.TabIndex = 340;
            this.rbPrecificacao.Text = "PRECIFICAÇÃO";
            this.rbPrecificacao.UseVisualStyleBackColor = true;
            this.rbPrecificacao.CheckedChanged += new System.EventHandler(this.rbProduto_CheckedChanged);
            // 
            // rbLinha
            // 
            this.rbLinha.AutoSize = true;
            this.rbLinha.Location = new System.Drawing.Point(182, 12);
            this.rbLinha.Name = "rbLinha";
            this.rbLinha.Size = new System.Drawing.Size(55, 17);
            this.rbLinha.TabIndex = 339;
            this.rbLinha.Text = "LINHA";
            this.rbLinha.UseVisualStyleBackColor = true;
            this.rbLinha.CheckedChanged += new System.EventHandler(this.rbProduto_CheckedChanged);
            // 
            // rbProduto
            // 
            this.rbProduto.AutoSize = true;
            this.rbProduto.Checked = true;
            this.rbProduto.Location = new System.Drawing.Point(102, 12);
            this.rbProduto.Name = "rbProduto";
            this.rbProduto.Size = new System.Drawing.Size(74, 17);
            this.rbProduto.TabIndex = 338;
            this.rbProduto.TabStop = true;
            this.rbProduto.Text = "PRODUTO";
            this.rbProduto.UseVisualStyleBackColor = true;
            this.rbProduto.CheckedChanged += new System.EventHandler(this.rbProduto_CheckedChanged);
            // 
            // btnExcAdd
            // 
            this.btnExcAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExcAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnExcAdd.Image = global::Balcao.Properties.Resources.Cancel16x16;
            this.btnExcAdd.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnExcAdd.Location = new System.Drawing.Point(546, 40);
            this.btnExcAdd.Name = "btnExcAdd";
            this.btnExcAdd.Size = new System.Drawing.Size(26, 26);
            this.btnExcAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnExcAdd.TabIndex = 5;
            this.btnExcAdd.Tooltip = "Adicionar";
            this.btnExcAdd.Click += new System.EventHandler(this.btnExcAdd_Click);
            // 
            // txtProduto
            // 
            this.txtProduto.Location = new System.Drawing.Point(102, 46);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtProduto.Size = new System.Drawing.Size(313, 20);
            this.txtProduto.TabIndex = 337;
            this.txtProduto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtProduto_ButtonClick);
            this.txtProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduto_KeyPress);
            // 
            // btnOrcamentoIncluir
            // 
            this.btnOrcamentoIncluir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOrcamentoIncluir.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnOrcamentoIncluir.Image = global::Balcao.Properties.Resources.Adicionar2;
            this.btnOrcamentoIncluir.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnOrcamentoIncluir.Location = new System.Drawing.Point(514, 40);
            this.btnOrcamentoIncluir.Name = "btnOrcamentoIncluir";
            this.btnOrcamentoIncluir.Size = new System.Drawing.Size(26, 26);
            this.btnOrcamentoIncluir.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnOrcamentoIncluir.TabIndex = 4;
            this.btnOrcamentoIncluir.Tooltip = "Adicionar";
            this.btnOrcamentoIncluir.Click += new System.EventHandler(this.btnOrcamentoIncluir_Click);
            // 
            // txtQuant
            // 
            this.txtQuant.Location = new System.Drawing.Point(470, 45);
            this.txtQuant.Name = "txtQuant";
            this.txtQuant.Size = new System.Drawing.Size(41, 21);
            this.txtQuant.TabIndex = 3;
            this.txtQuant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuant_KeyPress);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(421, 49);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label10.Size = new System.Drawing.Size(43, 17);
            this.label10.TabIndex = 336;
            this.label10.Text = "QTDE";
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(173, 60);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(0, 13);
            this.lblDescricao.TabIndex = 333;
            // 
            // lblDescricaoPesquisa
            // 
            this.lblDescricaoPesquisa.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricaoPesquisa.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDescricaoPesquisa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDescricaoPesquisa.Location = new System.Drawing.Point(12, 49);
            this.lblDescricaoPesquisa.Name = "lblDescricaoPesquisa";
            this.lblDescricaoPesquisa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDescricaoPesquisa.Size = new System.Drawing.Size(84, 17);
            this.lblDescricaoPesquisa.TabIndex = 332;
            this.lblDescricaoPesquisa.Text = "PRODUTO";
            this.lblDescricaoPesquisa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(12, 14);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(95, 17);
            this.label5.TabIndex = 341;
            this.label5.Text = "PESQUISAR POR";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgBalanco);
            this.panel3.Location = new System.Drawing.Point(0, 120);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(655, 436);
            this.panel3.TabIndex = 10021;
            // 
            // dgBalanco
            // 
            this.dgBalanco.AlternatingColors = true;
            this.dgBalanco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgBalanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBalanco.DynamicFiltering = true;
            this.dgBalanco.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextCell;
            this.dgBalanco.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgBalanco.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgBalanco.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhileTyping;
            this.dgBalanco.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgBalanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgBalanco.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            this.dgBalanco.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dgBalanco.GroupByBoxVisible = false;
            this.dgBalanco.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Flat;
            this.dgBalanco.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.OutlookGroupBar;
            this.dgBalanco.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dgBalanco_Layout_0.Description = "tes";
            dgBalanco_Layout_0.IsCurrentLayout = true;
            dgBalanco_Layout_0.Key = "Grid1";
            dgBalanco_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgBalanco_Layout_0_Reference_0.Instance")));
            dgBalanco_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgBalanco_Layout_0_Reference_1.Instance")));
            dgBalanco_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgBalanco_Layout_0_Reference_0,
            dgBalanco_Layout_0_Reference_1});
            dgBalanco_Layout_0.LayoutString = resources.GetString("dgBalanco_Layout_0.LayoutString");
            this.dgBalanco.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgBalanco_Layout_0});
            this.dgBalanco.Location = new System.Drawing.Point(0, 0);
            this.dgBalanco.Name = "dgBalanco";
            this.dgBalanco.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgBalanco.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgBalanco.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgBalanco.SelectedFormatStyle.BackgroundImage")));
            this.dgBalanco.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Tile;
            this.dgBalanco.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgBalanco.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgBalanco.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgBalanco.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Tile;
            this.dgBalanco.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgBalanco.Size = new System.Drawing.Size(655, 436);
            this.dgBalanco.TabIndex = 316;
            this.dgBalanco.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgBalanco.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgBalanco.UseGroupRowSelector = true;
            this.dgBalanco.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // pnAlteracao
            // 
            this.pnAlteracao.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnAlteracao.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.pnAlteracao.Controls.Add(this.btnGerar);
            this.pnAlteracao.Controls.Add(this.label1);
            this.pnAlteracao.Controls.Add(this.dtAltFim);
            this.pnAlteracao.Controls.Add(this.dtAltIni);
            this.pnAlteracao.Controls.Add(this.label2);
            this.pnAlteracao.Controls.Add(this.label3);
            this.pnAlteracao.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnAlteracao.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnAlteracao.Location = new System.Drawing.Point(0, 80);
            this.pnAlteracao.Name = "pnAlteracao";
            this.pnAlteracao.Size = new System.Drawing.Size(655, 34);
            this.pnAlteracao.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnAlteracao.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnAlteracao.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnAlteracao.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnAlteracao.Style.GradientAngle = 90;
            this.pnAlteracao.TabIndex = 10023;
            this.pnAlteracao.Visible = false;
            // 
            // btnGerar
            // 
            this.btnGerar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGerar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnGerar.Image = global::Balcao.Properties.Resources.Gerar32_32;
            this.btnGerar.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnGerar.Location = new System.Drawing.Point(363, 3);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(26, 26);
            this.btnGerar.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnGerar.TabIndex = 337;
            this.btnGerar.Tooltip = "Gerar";
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(193, 9);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(31, 17);
            this.label1.TabIndex = 336;
            this.label1.Text = "ate";
            // 
            // dtAltFim
            // 
            this.dtAltFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtAltFim.Location = new System.Drawing.Point(231, 6);
            this.dtAltFim.Name = "dtAltFim";
            this.dtAltFim.Size = new System.Drawing.Size(119, 21);
            this.dtAltFim.TabIndex = 335;
            // 
            // dtAltIni
            // 
            this.dtAltIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtAltIni.Location = new System.Drawing.Point(68, 6);
            this.dtAltIni.Name = "dtAltIni";
            this.dtAltIni.Size = new System.Drawing.Size(119, 21);
            this.dtAltIni.TabIndex = 334;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(173, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 333;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(7, 9);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(64, 17);
            this.label3.TabIndex = 332;
            this.label3.Text = "Alterações";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(12, 569);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(64, 17);
            this.label4.TabIndex = 10024;
            this.label4.Text = "Tipo";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(50, 567);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(57, 17);
            this.radioButton1.TabIndex = 10025;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Avulsa";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.rbAlteracao_CheckedChanged);
            // 
            // rbAlteracao
            // 
            this.rbAlteracao.AutoSize = true;
            this.rbAlteracao.Location = new System.Drawing.Point(113, 567);
            this.rbAlteracao.Name = "rbAlteracao";
            this.rbAlteracao.Size = new System.Drawing.Size(71, 17);
            this.rbAlteracao.TabIndex = 10026;
            this.rbAlteracao.TabStop = true;
            this.rbAlteracao.Text = "Alteracao";
            this.rbAlteracao.UseVisualStyleBackColor = true;
            this.rbAlteracao.CheckedChanged += new System.EventHandler(this.rbAlteracao_CheckedChanged);
            // 
            // FrmEtiqAvulsa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 595);
            this.Controls.Add(this.rbAlteracao);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pnAlteracao);
            this.Controls.Add(this.btnCanAdd);
            this.Controls.Add(this.btnConfAdd);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panel3);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEtiqAvulsa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Emitir Etiqueta Avulsa";
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduto.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBalanco)).EndInit();
            this.pnAlteracao.ResumeLayout(false);
            this.pnAlteracao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevComponents.DotNetBar.ButtonX btnCanAdd;
        private DevComponents.DotNetBar.ButtonX btnConfAdd;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnExcAdd;
        private DevComponents.DotNetBar.ButtonX btnOrcamentoIncluir;
        private System.Windows.Forms.TextBox txtQuant;
        public System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblDescricao;
        public System.Windows.Forms.Label lblDescricaoPesquisa;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel3;
        public Janus.Windows.GridEX.GridEX dgBalanco;
        private DevComponents.DotNetBar.PanelEx pnAlteracao;
        private DevComponents.DotNetBar.ButtonX btnGerar;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtAltFim;
        private System.Windows.Forms.DateTimePicker dtAltIni;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton rbAlteracao;
        private DevExpress.XtraEditors.ButtonEdit txtProduto;
        private System.Windows.Forms.RadioButton rbPrecificacao;
        private System.Windows.Forms.RadioButton rbLinha;
        private System.Windows.Forms.RadioButton rbProduto;
        public System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rbGrupo;
    }
}
