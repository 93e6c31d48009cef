namespace Balcao.Balcao
{
    partial class FrmAjustesEstoque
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
            Janus.Windows.GridEX.GridEXLayout dgBalanco_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgBalanco_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAjustesEstoque));
            Janus.Windows.Common.Layouts.JanusLayoutReference dgBalanco_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout dgLotes_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgLotes_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgLotes_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.txtQuant = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTipo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEstoque = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dgBalanco = new Janus.Windows.GridEX.GridEX();
            this.label6 = new System.Windows.Forms.Label();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.gpCupom = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdCancela = new System.Windows.Forms.Button();
            this.txtCOO = new System.Windows.Forms.TextBox();
            this.cmdOk = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.dtDataCupom = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbEmpresaCupom = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.barMenu = new DevComponents.DotNetBar.Bar();
            this.tolNovo = new DevComponents.DotNetBar.ButtonItem();
            this.tolGravar = new DevComponents.DotNetBar.ButtonItem();
            this.tolExcluir = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.tolPrevenda = new DevComponents.DotNetBar.ButtonItem();
            this.btnTransf = new DevComponents.DotNetBar.ButtonItem();
            this.btnSair = new DevComponents.DotNetBar.ButtonItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtProduto = new Controles.TextFieldSql();
            this.label3 = new System.Windows.Forms.Label();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonX();
            this.gbLotes = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgLotes = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.dgBalanco)).BeginInit();
            this.gpCupom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
            this.panel2.SuspendLayout();
            this.gbLotes.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLotes)).BeginInit();
            this.SuspendLayout();
            // 
            // txtQuant
            // 
            this.txtQuant.AccessibleDescription = "II";
            this.txtQuant.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuant.Location = new System.Drawing.Point(436, 30);
            this.txtQuant.Name = "txtQuant";
            this.txtQuant.Size = new System.Drawing.Size(107, 26);
            this.txtQuant.TabIndex = 3;
            this.txtQuant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuant_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(362, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 20);
            this.label1.TabIndex = 11;
            this.label1.Text = "Quant.";
            // 
            // cmbTipo
            // 
            this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Items.AddRange(new object[] {
            "DEVOLUCAO",
            "TRANSFERENCIA",
            "AJUSTE",
            "PERDA",
            "DOACAO"});
            this.cmbTipo.Location = new System.Drawing.Point(76, 64);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(548, 28);
            this.cmbTipo.TabIndex = 4;
            this.cmbTipo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTipo_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 20);
            this.label2.TabIndex = 13;
            this.label2.Text = "Motivo";
            // 
            // txtEstoque
            // 
            this.txtEstoque.Enabled = false;
            this.txtEstoque.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEstoque.Location = new System.Drawing.Point(123, 33);
            this.txtEstoque.Name = "txtEstoque";
            this.txtEstoque.Size = new System.Drawing.Size(105, 26);
            this.txtEstoque.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(7, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.TabIndex = 18;
            this.label5.Text = "Estoque Atual";
            // 
            // dgBalanco
            // 
            this.dgBalanco.AlternatingColors = true;
            this.dgBalanco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgBalanco.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgBalanco.DynamicFiltering = true;
            this.dgBalanco.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dgBalanco.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgBalanco.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgBalanco.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgBalanco.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgBalanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dgBalanco.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgBalanco.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgBalanco.GroupByBoxVisible = false;
            this.dgBalanco.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.dgBalanco.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.dgBalanco.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            dgBalanco_Layout_0.Description = "tes";
            dgBalanco_Layout_0.IsCurrentLayout = true;
            dgBalanco_Layout_0.Key = "Grid1";
            dgBalanco_Layout_0_Reference_0.Instance = resources.GetObject("dgBalanco_Layout_0_Reference_0.Instance");
            dgBalanco_Layout_0_Reference_1.Instance = resources.GetObject("dgBalanco_Layout_0_Reference_1.Instance");
            dgBalanco_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgBalanco_Layout_0_Reference_0,
            dgBalanco_Layout_0_Reference_1});
            dgBalanco_Layout_0.LayoutString = resources.GetString("dgBalanco_Layout_0.LayoutString");
            this.dgBalanco.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgBalanco_Layout_0});
            this.dgBalanco.Location = new System.Drawing.Point(0, 73);
            this.dgBalanco.Name = "dgBalanco";
            this.dgBalanco.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgBalanco.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgBalanco.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgBalanco.SelectedFormatStyle.BackgroundImage")));
            this.dgBalanco.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgBalanco.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgBalanco.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgBalanco.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgBalanco.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgBalanco.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgBalanco.Size = new System.Drawing.Size(1015, 389);
            this.dgBalanco.TabIndex = 317;
            this.dgBalanco.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgBalanco.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgBalanco.UseGroupRowSelector = true;
            this.dgBalanco.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(10, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 20);
            this.label6.TabIndex = 10021;
            this.label6.Text = "Obs.";
            // 
            // txtObs
            // 
            this.txtObs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObs.Location = new System.Drawing.Point(76, 94);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(547, 46);
            this.txtObs.TabIndex = 5;
            this.txtObs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtObs_KeyPress);
            // 
            // gpCupom
            // 
            this.gpCupom.BackColor = System.Drawing.Color.White;
            this.gpCupom.Controls.Add(this.label10);
            this.gpCupom.Controls.Add(this.cmdCancela);
            this.gpCupom.Controls.Add(this.txtCOO);
            this.gpCupom.Controls.Add(this.cmdOk);
            this.gpCupom.Controls.Add(this.label9);
            this.gpCupom.Controls.Add(this.dtDataCupom);
            this.gpCupom.Controls.Add(this.label8);
            this.gpCupom.Controls.Add(this.cmbEmpresaCupom);
            this.gpCupom.Controls.Add(this.label7);
            this.gpCupom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gpCupom.Location = new System.Drawing.Point(179, 195);
            this.gpCupom.Name = "gpCupom";
            this.gpCupom.Size = new System.Drawing.Size(498, 159);
            this.gpCupom.TabIndex = 10026;
            this.gpCupom.TabStop = false;
            this.gpCupom.Visible = false;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.DodgerBlue;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(2, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(497, 23);
            this.label10.TabIndex = 10027;
            this.label10.Text = "Dados do Cupom";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdCancela
            // 
            this.cmdCancela.Image = global::Balcao.Properties.Resources._24X24Delete;
            this.cmdCancela.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancela.Location = new System.Drawing.Point(376, 117);
            this.cmdCancela.Name = "cmdCancela";
            this.cmdCancela.Size = new System.Drawing.Size(84, 32);
            this.cmdCancela.TabIndex = 24;
            this.cmdCancela.Text = "Cancelar";
            this.cmdCancela.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdCancela.UseVisualStyleBackColor = true;
            this.cmdCancela.Click += new System.EventHandler(this.cmdCancela_Click);
            // 
            // txtCOO
            // 
            this.txtCOO.AccessibleDescription = "II";
            this.txtCOO.Location = new System.Drawing.Point(115, 105);
            this.txtCOO.Name = "txtCOO";
            this.txtCOO.Size = new System.Drawing.Size(100, 20);
            this.txtCOO.TabIndex = 22;
            // 
            // cmdOk
            // 
            this.cmdOk.Image = global::Balcao.Properties.Resources._24X24Busca;
            this.cmdOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOk.Location = new System.Drawing.Point(290, 118);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(80, 31);
            this.cmdOk.TabIndex = 23;
            this.cmdOk.Text = "Buscar";
            this.cmdOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(9, 108);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Num.Cupom( COO )";
            // 
            // dtDataCupom
            // 
            this.dtDataCupom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataCupom.Location = new System.Drawing.Point(115, 68);
            this.dtDataCupom.Name = "dtDataCupom";
            this.dtDataCupom.Size = new System.Drawing.Size(143, 20);
            this.dtDataCupom.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(9, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Data Cupom";
            // 
            // cmbEmpresaCupom
            // 
            this.cmbEmpresaCupom.FormattingEnabled = true;
            this.cmbEmpresaCupom.Location = new System.Drawing.Point(115, 37);
            this.cmbEmpresaCupom.Name = "cmbEmpresaCupom";
            this.cmbEmpresaCupom.Size = new System.Drawing.Size(347, 21);
            this.cmbEmpresaCupom.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(9, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Empresa";
            // 
            // barMenu
            // 
            this.barMenu.AccessibleDescription = "Navigation (bar3)";
            this.barMenu.AccessibleName = "Navigation";
            this.barMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.barMenu.DockLine = 1;
            this.barMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barMenu.IsMaximized = false;
            this.barMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tolNovo,
            this.tolGravar,
            this.tolExcluir,
            this.labelItem1,
            this.tolPrevenda,
            this.btnTransf,
            this.btnSair});
            this.barMenu.Location = new System.Drawing.Point(0, 0);
            this.barMenu.Name = "barMenu";
            this.barMenu.Size = new System.Drawing.Size(1015, 73);
            this.barMenu.Stretch = true;
            this.barMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barMenu.TabIndex = 10029;
            this.barMenu.TabStop = false;
            this.barMenu.Text = "Navigation";
            // 
            // tolNovo
            // 
            this.tolNovo.BeginGroup = true;
            this.tolNovo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tolNovo.Image = global::Balcao.Properties.Resources.add48x48;
            this.tolNovo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolNovo.Name = "tolNovo";
            this.tolNovo.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.tolNovo.Text = "(F5) Novo";
            this.tolNovo.Click += new System.EventHandler(this.tolNovo_Click);
            // 
            // tolGravar
            // 
            this.tolGravar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tolGravar.Image = global::Balcao.Properties.Resources.SaveVST;
            this.tolGravar.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolGravar.Name = "tolGravar";
            this.tolGravar.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.tolGravar.Text = "(F2) Gravar";
            this.tolGravar.Click += new System.EventHandler(this.button1_Click);
            // 
            // tolExcluir
            // 
            this.tolExcluir.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tolExcluir.Image = global::Balcao.Properties.Resources.Error;
            this.tolExcluir.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolExcluir.Name = "tolExcluir";
            this.tolExcluir.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.tolExcluir.Text = "(F3) Excluir";
            this.tolExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.BeginGroup = true;
            this.labelItem1.Name = "labelItem1";
            // 
            // tolPrevenda
            // 
            this.tolPrevenda.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tolPrevenda.Image = global::Balcao.Properties.Resources.Fatura;
            this.tolPrevenda.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolPrevenda.Name = "tolPrevenda";
            this.tolPrevenda.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.tolPrevenda.Text = "(F7) Compra de Emergencia";
            this.tolPrevenda.Click += new System.EventHandler(this.btnCancelarAuto_Click);
            // 
            // btnTransf
            // 
            this.btnTransf.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTransf.Image = global::Balcao.Properties.Resources.ControlPanel;
            this.btnTransf.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTransf.Name = "btnTransf";
            this.btnTransf.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F11);
            this.btnTransf.Text = "(F11) Entrada Cupom";
            this.btnTransf.Click += new System.EventHandler(this.button3_Click);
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
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.txtProduto);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.btnConsultar);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtQuant);
            this.panel2.Controls.Add(this.txtObs);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txtEstoque);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.cmbTipo);
            this.panel2.Location = new System.Drawing.Point(0, 468);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1015, 147);
            this.panel2.TabIndex = 10030;
            // 
            // txtProduto
            // 
            this.txtProduto.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.txtProduto.BackColor = System.Drawing.Color.White;
            this.txtProduto.DataSource = null;
            this.txtProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProduto.Location = new System.Drawing.Point(75, 5);
            this.txtProduto.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.SelectedItem = null;
            this.txtProduto.SelectedValue = null;
            this.txtProduto.Size = new System.Drawing.Size(545, 23);
            this.txtProduto.SourceMember = null;
            this.txtProduto.TabIndex = 1;
            this.txtProduto.ValueMember = null;
            this.txtProduto.KeyPressRet += new Controles.TextFieldSql.KeyPressEventArq(this.txtProduto_KeyPressRet);
            this.txtProduto.SelectedIndexChanged += new Controles.TextFieldSql.TextFieldEventArq(this.txtProduto_SelectedIndexChanged);
            this.txtProduto.FindPress += new Controles.TextFieldSql.FindEventArq(this.txtProduto_FindPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 10022;
            this.label3.Text = "Produto";
            // 
            // btnConsultar
            // 
            this.btnConsultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConsultar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConsultar.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.btnConsultar.Location = new System.Drawing.Point(642, 5);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnConsultar.Size = new System.Drawing.Size(119, 47);
            this.btnConsultar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConsultar.TabIndex = 6;
            this.btnConsultar.Text = "(F4) Adicionar";
            this.btnConsultar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnConsultar.Tooltip = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.button2_Click);
            // 
            // gbLotes
            // 
            this.gbLotes.BackColor = System.Drawing.Color.White;
            this.gbLotes.Controls.Add(this.label4);
            this.gbLotes.Controls.Add(this.panel1);
            this.gbLotes.Location = new System.Drawing.Point(321, 139);
            this.gbLotes.Name = "gbLotes";
            this.gbLotes.Size = new System.Drawing.Size(309, 258);
            this.gbLotes.TabIndex = 10031;
            this.gbLotes.TabStop = false;
            this.gbLotes.Visible = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DodgerBlue;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(-4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(313, 23);
            this.label4.TabIndex = 10028;
            this.label4.Text = "Lotes";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgLotes);
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(306, 238);
            this.panel1.TabIndex = 10029;
            // 
            // dgLotes
            // 
            this.dgLotes.AlternatingColors = true;
            this.dgLotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgLotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLotes.DynamicFiltering = true;
            this.dgLotes.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dgLotes.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgLotes.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgLotes.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgLotes.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgLotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgLotes.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgLotes.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgLotes.GroupByBoxVisible = false;
            this.dgLotes.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.dgLotes.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.dgLotes.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            dgLotes_Layout_0.Description = "tes";
            dgLotes_Layout_0.IsCurrentLayout = true;
            dgLotes_Layout_0.Key = "Grid1";
            dgLotes_Layout_0_Reference_0.Instance = resources.GetObject("dgLotes_Layout_0_Reference_0.Instance");
            dgLotes_Layout_0_Reference_1.Instance = resources.GetObject("dgLotes_Layout_0_Reference_1.Instance");
            dgLotes_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgLotes_Layout_0_Reference_0,
            dgLotes_Layout_0_Reference_1});
            dgLotes_Layout_0.LayoutString = resources.GetString("dgLotes_Layout_0.LayoutString");
            this.dgLotes.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgLotes_Layout_0});
            this.dgLotes.Location = new System.Drawing.Point(0, 0);
            this.dgLotes.Name = "dgLotes";
            this.dgLotes.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgLotes.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgLotes.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgLotes.SelectedFormatStyle.BackgroundImage")));
            this.dgLotes.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgLotes.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgLotes.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgLotes.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgLotes.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgLotes.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgLotes.Size = new System.Drawing.Size(306, 238);
            this.dgLotes.TabIndex = 10029;
            this.dgLotes.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgLotes.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgLotes.UseGroupRowSelector = true;
            this.dgLotes.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dgLotes.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dgLotes_CellUpdated);
            this.dgLotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgLotes_KeyDown);
            // 
            // FrmAjustesEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 615);
            this.Controls.Add(this.gbLotes);
            this.Controls.Add(this.gpCupom);
            this.Controls.Add(this.dgBalanco);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.barMenu);
            this.DoubleBuffered = true;
            this.Name = "FrmAjustesEstoque";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ajuste de Estoque";
            this.Activated += new System.EventHandler(this.FrmAjustesEstoque_Activated);
            this.Load += new System.EventHandler(this.FrmAjustesEstoque_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgBalanco)).EndInit();
            this.gpCupom.ResumeLayout(false);
            this.gpCupom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gbLotes.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgLotes)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox txtQuant;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbTipo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEstoque;
        private System.Windows.Forms.Label label5;
        public Janus.Windows.GridEX.GridEX dgBalanco;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.GroupBox gpCupom;
        private System.Windows.Forms.TextBox txtCOO;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtDataCupom;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbEmpresaCupom;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button cmdCancela;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.ButtonX btnConsultar;
        private DevComponents.DotNetBar.Bar barMenu;
        private DevComponents.DotNetBar.ButtonItem tolNovo;
        private DevComponents.DotNetBar.ButtonItem tolGravar;
        private DevComponents.DotNetBar.ButtonItem tolExcluir;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem tolPrevenda;
        private DevComponents.DotNetBar.ButtonItem btnTransf;
        private DevComponents.DotNetBar.ButtonItem btnSair;
        private System.Windows.Forms.Panel panel2;
        private Controles.TextFieldSql txtProduto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox gbLotes;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        public Janus.Windows.GridEX.GridEX dgLotes;
    }
}
