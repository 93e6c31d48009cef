namespace Balcao.Balcao
{
    partial class FrmTransferencia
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dgTransferencias_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTransferencia));
            Janus.Windows.GridEX.GridEXLayout dgHist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridEXLayout1_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridEXLayout1_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.dgTransferencias = new Janus.Windows.GridEX.GridEX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.tolAprov2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tolDespache2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tolReceber2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tolNegar2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbOrigem = new System.Windows.Forms.ComboBox();
            this.cmbDestino = new System.Windows.Forms.ComboBox();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.gbExtra = new System.Windows.Forms.GroupBox();
            this.cmdCancela = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtEntregador = new System.Windows.Forms.TextBox();
            this.txtDespac = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtMotCanc = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtConfCanc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtConfRec = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgHist = new Janus.Windows.GridEX.GridEX();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.grpAdd = new System.Windows.Forms.GroupBox();
            this.btnCanAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnConfAdd = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.txtProduto = new DevExpress.XtraEditors.ButtonEdit();
            this.btnExcAdd = new DevComponents.DotNetBar.ButtonX();
            this.lblDestinoAdd = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnOrcamentoIncluir = new DevComponents.DotNetBar.ButtonX();
            this.label10 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgBalanco = new Janus.Windows.GridEX.GridEX();
            this.grpRemessa = new System.Windows.Forms.GroupBox();
            this.txtPesquisaRemessa = new DevExpress.XtraEditors.SpinEdit();
            this.btnRemessaCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmarBuscaRemessa = new DevExpress.XtraEditors.SimpleButton();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnManual = new System.Windows.Forms.Button();
            this.btnAutom = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tolAdd = new System.Windows.Forms.ToolStripButton();
            this.tolPedidos = new System.Windows.Forms.ToolStripButton();
            this.tolAcao = new System.Windows.Forms.ToolStripDropDownButton();
            this.tolAprovar = new System.Windows.Forms.ToolStripMenuItem();
            this.tolDespachar = new System.Windows.Forms.ToolStripMenuItem();
            this.tolReceber = new System.Windows.Forms.ToolStripMenuItem();
            this.tolNegar = new System.Windows.Forms.ToolStripMenuItem();
            this.tolRemessa = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.transferenciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vendaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tolPRevenda = new System.Windows.Forms.ToolStripButton();
            this.tolPendencias = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgTransferencias)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.gbExtra.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgHist)).BeginInit();
            this.grpAdd.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduto.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBalanco)).BeginInit();
            this.grpRemessa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesquisaRemessa.Properties)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgTransferencias
            // 
            this.dgTransferencias.AlternatingColors = true;
            this.dgTransferencias.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgTransferencias.ContextMenuStrip = this.contextMenuStrip1;
            dgTransferencias_DesignTimeLayout.LayoutString = resources.GetString("dgTransferencias_DesignTimeLayout.LayoutString");
            this.dgTransferencias.DesignTimeLayout = dgTransferencias_DesignTimeLayout;
            this.dgTransferencias.DynamicFiltering = true;
            this.dgTransferencias.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgTransferencias.GroupByBoxVisible = false;
            this.dgTransferencias.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dgTransferencias.Location = new System.Drawing.Point(8, 116);
            this.dgTransferencias.Name = "dgTransferencias";
            this.dgTransferencias.RowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dgTransferencias.Size = new System.Drawing.Size(1008, 312);
            this.dgTransferencias.TabIndex = 0;
            this.dgTransferencias.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgTransferencias.TotalRowFormatStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgTransferencias.TotalRowFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.UseAlpha;
            this.dgTransferencias.TotalRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgTransferencias.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dgTransferencias.TotalRowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.dgTransferencias.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgTransferencias.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dgTransferencias.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dgTransferencias_FormattingRow);
            this.dgTransferencias.SelectionChanged += new System.EventHandler(this.dgTransferencias_SelectionChanged);
            this.dgTransferencias.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgTransferencias_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolAprov2,
            this.tolDespache2,
            this.tolReceber2,
            this.tolNegar2});
            this.contextMenuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(138, 124);
            // 
            // tolAprov2
            // 
            this.tolAprov2.Image = global::Balcao.Properties.Resources.Confirm;
            this.tolAprov2.Name = "tolAprov2";
            this.tolAprov2.Size = new System.Drawing.Size(137, 30);
            this.tolAprov2.Text = "Aprovar";
            this.tolAprov2.ToolTipText = "Aprovar";
            this.tolAprov2.Click += new System.EventHandler(this.tolAprovar_Click);
            // 
            // tolDespache2
            // 
            this.tolDespache2.Image = global::Balcao.Properties.Resources.caixa_com_seta;
            this.tolDespache2.Name = "tolDespache2";
            this.tolDespache2.Size = new System.Drawing.Size(137, 30);
            this.tolDespache2.Text = "Despachar";
            this.tolDespache2.ToolTipText = "Despachar";
            this.tolDespache2.Click += new System.EventHandler(this.tolDespachar_Click);
            // 
            // tolReceber2
            // 
            this.tolReceber2.Image = global::Balcao.Properties.Resources.livro;
            this.tolReceber2.Name = "tolReceber2";
            this.tolReceber2.Size = new System.Drawing.Size(137, 30);
            this.tolReceber2.Text = "Receber";
            this.tolReceber2.ToolTipText = "Receber";
            this.tolReceber2.Click += new System.EventHandler(this.tolReceber_Click);
            // 
            // tolNegar2
            // 
            this.tolNegar2.Image = global::Balcao.Properties.Resources.Error;
            this.tolNegar2.Name = "tolNegar2";
            this.tolNegar2.Size = new System.Drawing.Size(137, 30);
            this.tolNegar2.Text = "Negar";
            this.tolNegar2.ToolTipText = "Negar";
            this.tolNegar2.Click += new System.EventHandler(this.tolNegar_Click);
            // 
            // cmbOrigem
            // 
            this.cmbOrigem.FormattingEnabled = true;
            this.cmbOrigem.Location = new System.Drawing.Point(51, 89);
            this.cmbOrigem.Name = "cmbOrigem";
            this.cmbOrigem.Size = new System.Drawing.Size(253, 21);
            this.cmbOrigem.TabIndex = 4;
            this.cmbOrigem.SelectedIndexChanged += new System.EventHandler(this.cmbOrigem_SelectedIndexChanged);
            // 
            // cmbDestino
            // 
            this.cmbDestino.FormattingEnabled = true;
            this.cmbDestino.Location = new System.Drawing.Point(359, 89);
            this.cmbDestino.Name = "cmbDestino";
            this.cmbDestino.Size = new System.Drawing.Size(253, 21);
            this.cmbDestino.TabIndex = 5;
            this.cmbDestino.SelectedIndexChanged += new System.EventHandler(this.cmbDestino_SelectedIndexChanged);
            // 
            // cmbStatus
            // 
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "TODOS",
            "AGUARDANDO ANALISE",
            "AGUARDANDO ENVIO",
            "EM TRANSITO",
            "FINALIZADO"});
            this.cmbStatus.Location = new System.Drawing.Point(675, 89);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(274, 21);
            this.cmbStatus.TabIndex = 7;
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.cmbStatus_SelectedIndexChanged);
            // 
            // gbExtra
            // 
            this.gbExtra.BackColor = System.Drawing.Color.White;
            this.gbExtra.Controls.Add(this.cmdCancela);
            this.gbExtra.Controls.Add(this.cmdOk);
            this.gbExtra.Controls.Add(this.panel1);
            this.gbExtra.Controls.Add(this.tabControl1);
            this.gbExtra.Location = new System.Drawing.Point(333, 195);
            this.gbExtra.Name = "gbExtra";
            this.gbExtra.Size = new System.Drawing.Size(422, 223);
            this.gbExtra.TabIndex = 8;
            this.gbExtra.TabStop = false;
            this.gbExtra.Visible = false;
            // 
            // cmdCancela
            // 
            this.cmdCancela.FlatAppearance.BorderSize = 0;
            this.cmdCancela.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancela.Image = global::Balcao.Properties.Resources.Error;
            this.cmdCancela.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancela.Location = new System.Drawing.Point(276, 186);
            this.cmdCancela.Name = "cmdCancela";
            this.cmdCancela.Size = new System.Drawing.Size(136, 31);
            this.cmdCancela.TabIndex = 18;
            this.cmdCancela.Text = "Cancela          ";
            this.cmdCancela.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdCancela.UseVisualStyleBackColor = true;
            this.cmdCancela.Click += new System.EventHandler(this.btnCancela_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.FlatAppearance.BorderSize = 0;
            this.cmdOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOk.Image = global::Balcao.Properties.Resources.Confirm;
            this.cmdOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOk.Location = new System.Drawing.Point(141, 184);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(126, 33);
            this.cmdOk.TabIndex = 17;
            this.cmdOk.Text = "Confirma      ";
            this.cmdOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.btnConfirma_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Highlight;
            this.panel1.Location = new System.Drawing.Point(1, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(416, 25);
            this.panel1.TabIndex = 16;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(3, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(416, 171);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtEntregador);
            this.tabPage1.Controls.Add(this.txtDespac);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(408, 145);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtEntregador
            // 
            this.txtEntregador.Location = new System.Drawing.Point(84, 63);
            this.txtEntregador.Name = "txtEntregador";
            this.txtEntregador.Size = new System.Drawing.Size(295, 21);
            this.txtEntregador.TabIndex = 7;
            // 
            // txtDespac
            // 
            this.txtDespac.Location = new System.Drawing.Point(84, 18);
            this.txtDespac.Name = "txtDespac";
            this.txtDespac.Size = new System.Drawing.Size(295, 21);
            this.txtDespac.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Entregador";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Despachante";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtMotCanc);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.txtConfCanc);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(408, 145);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtMotCanc
            // 
            this.txtMotCanc.Location = new System.Drawing.Point(6, 65);
            this.txtMotCanc.Multiline = true;
            this.txtMotCanc.Name = "txtMotCanc";
            this.txtMotCanc.Size = new System.Drawing.Size(360, 74);
            this.txtMotCanc.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Motivo";
            // 
            // txtConfCanc
            // 
            this.txtConfCanc.Location = new System.Drawing.Point(71, 20);
            this.txtConfCanc.Name = "txtConfCanc";
            this.txtConfCanc.Size = new System.Drawing.Size(295, 21);
            this.txtConfCanc.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Conferente";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.txtObs);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.txtConfRec);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(408, 145);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // txtObs
            // 
            this.txtObs.Location = new System.Drawing.Point(6, 65);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(360, 74);
            this.txtObs.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Observação";
            // 
            // txtConfRec
            // 
            this.txtConfRec.Location = new System.Drawing.Point(71, 20);
            this.txtConfRec.Name = "txtConfRec";
            this.txtConfRec.Size = new System.Drawing.Size(295, 21);
            this.txtConfRec.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Conferente";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.SystemColors.Highlight;
            this.panel2.Location = new System.Drawing.Point(8, 434);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1008, 25);
            this.panel2.TabIndex = 14;
            // 
            // dgHist
            // 
            this.dgHist.AlternatingColors = true;
            this.dgHist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dgHist_DesignTimeLayout.LayoutString = resources.GetString("dgHist_DesignTimeLayout.LayoutString");
            this.dgHist.DesignTimeLayout = dgHist_DesignTimeLayout;
            this.dgHist.GroupByBoxVisible = false;
            this.dgHist.Location = new System.Drawing.Point(8, 463);
            this.dgHist.Name = "dgHist";
            this.dgHist.RowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgHist.Size = new System.Drawing.Size(1008, 122);
            this.dgHist.TabIndex = 15;
            this.dgHist.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dgHist.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dgHist_FormattingRow);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(310, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Destino";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Origem";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(627, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Status";
            // 
            // grpAdd
            // 
            this.grpAdd.Controls.Add(this.btnCanAdd);
            this.grpAdd.Controls.Add(this.btnConfAdd);
            this.grpAdd.Controls.Add(this.panelEx2);
            this.grpAdd.Controls.Add(this.panel3);
            this.grpAdd.Location = new System.Drawing.Point(202, 72);
            this.grpAdd.Name = "grpAdd";
            this.grpAdd.Size = new System.Drawing.Size(671, 513);
            this.grpAdd.TabIndex = 19;
            this.grpAdd.TabStop = false;
            this.grpAdd.Visible = false;
            // 
            // btnCanAdd
            // 
            this.btnCanAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCanAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCanAdd.Image = global::Balcao.Properties.Resources._24X24Delete;
            this.btnCanAdd.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnCanAdd.Location = new System.Drawing.Point(447, 480);
            this.btnCanAdd.Name = "btnCanAdd";
            this.btnCanAdd.Size = new System.Drawing.Size(104, 26);
            this.btnCanAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCanAdd.TabIndex = 10020;
            this.btnCanAdd.Text = "Canc&elar";
            this.btnCanAdd.Tooltip = "Adicionar";
            this.btnCanAdd.Click += new System.EventHandler(this.btnCanAdd_Click);
            // 
            // btnConfAdd
            // 
            this.btnConfAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConfAdd.Image = global::Balcao.Properties.Resources._24X24Confirm;
            this.btnConfAdd.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnConfAdd.Location = new System.Drawing.Point(557, 480);
            this.btnConfAdd.Name = "btnConfAdd";
            this.btnConfAdd.Size = new System.Drawing.Size(104, 26);
            this.btnConfAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConfAdd.TabIndex = 10019;
            this.btnConfAdd.Text = "&Confirma";
            this.btnConfAdd.Tooltip = "Adicionar";
            this.btnConfAdd.Click += new System.EventHandler(this.btnConfAdd_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtQuantidade);
            this.panelEx2.Controls.Add(this.txtProduto);
            this.panelEx2.Controls.Add(this.btnExcAdd);
            this.panelEx2.Controls.Add(this.lblDestinoAdd);
            this.panelEx2.Controls.Add(this.label11);
            this.panelEx2.Controls.Add(this.btnOrcamentoIncluir);
            this.panelEx2.Controls.Add(this.label10);
            this.panelEx2.Controls.Add(this.label19);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(3, 17);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(665, 59);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 336;
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtQuantidade.EnterMoveNextControl = true;
            this.txtQuantidade.Location = new System.Drawing.Point(423, 30);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtQuantidade.Properties.DisplayFormat.FormatString = "n";
            this.txtQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade.Properties.IsFloatValue = false;
            this.txtQuantidade.Properties.Mask.EditMask = "N00";
            this.txtQuantidade.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantidade.Size = new System.Drawing.Size(80, 20);
            this.txtQuantidade.TabIndex = 5;
            // 
            // txtProduto
            // 
            this.txtProduto.Location = new System.Drawing.Point(52, 30);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtProduto.Size = new System.Drawing.Size(327, 20);
            this.txtProduto.TabIndex = 3;
            this.txtProduto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtProduto_ButtonClick);
            this.txtProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduto_KeyPress);
            // 
            // btnExcAdd
            // 
            this.btnExcAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExcAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExcAdd.Image = global::Balcao.Properties.Resources.Cancel16x16;
            this.btnExcAdd.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnExcAdd.Location = new System.Drawing.Point(541, 27);
            this.btnExcAdd.Name = "btnExcAdd";
            this.btnExcAdd.Size = new System.Drawing.Size(26, 26);
            this.btnExcAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExcAdd.TabIndex = 7;
            this.btnExcAdd.Tooltip = "Adicionar";
            this.btnExcAdd.Click += new System.EventHandler(this.btnExcAdd_Click);
            // 
            // lblDestinoAdd
            // 
            this.lblDestinoAdd.AutoSize = true;
            this.lblDestinoAdd.Location = new System.Drawing.Point(49, 4);
            this.lblDestinoAdd.Name = "lblDestinoAdd";
            this.lblDestinoAdd.Size = new System.Drawing.Size(41, 13);
            this.lblDestinoAdd.TabIndex = 1;
            this.lblDestinoAdd.Text = "label12";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Destino";
            // 
            // btnOrcamentoIncluir
            // 
            this.btnOrcamentoIncluir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOrcamentoIncluir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOrcamentoIncluir.Image = global::Balcao.Properties.Resources.Adicionar2;
            this.btnOrcamentoIncluir.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnOrcamentoIncluir.Location = new System.Drawing.Point(509, 27);
            this.btnOrcamentoIncluir.Name = "btnOrcamentoIncluir";
            this.btnOrcamentoIncluir.Size = new System.Drawing.Size(26, 26);
            this.btnOrcamentoIncluir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOrcamentoIncluir.TabIndex = 6;
            this.btnOrcamentoIncluir.Tooltip = "Adicionar";
            this.btnOrcamentoIncluir.Click += new System.EventHandler(this.btnOrcamentoIncluir_Click);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(383, 33);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label10.Size = new System.Drawing.Size(43, 17);
            this.label10.TabIndex = 4;
            this.label10.Text = "Quant.";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Cursor = System.Windows.Forms.Cursors.Default;
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(7, 33);
            this.label19.Name = "label19";
            this.label19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label19.Size = new System.Drawing.Size(64, 17);
            this.label19.TabIndex = 2;
            this.label19.Text = "Produto";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgBalanco);
            this.panel3.Location = new System.Drawing.Point(6, 81);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(655, 393);
            this.panel3.TabIndex = 0;
            // 
            // dgBalanco
            // 
            this.dgBalanco.AlternatingColors = true;
            this.dgBalanco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgBalanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBalanco.DynamicFiltering = true;
            this.dgBalanco.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dgBalanco.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgBalanco.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgBalanco.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgBalanco.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgBalanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgBalanco.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgBalanco.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgBalanco.GroupByBoxVisible = false;
            this.dgBalanco.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Arrow;
            this.dgBalanco.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.dgBalanco.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            gridEXLayout1.Description = "tes";
            gridEXLayout1.IsCurrentLayout = true;
            gridEXLayout1.Key = "Grid1";
            gridEXLayout1_Reference_0.Instance = resources.GetObject("dgBalanco_Layout_0_Reference_0.Instance");
            gridEXLayout1_Reference_1.Instance = resources.GetObject("dgBalanco_Layout_0_Reference_1.Instance");
            gridEXLayout1.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridEXLayout1_Reference_0,
            gridEXLayout1_Reference_1});
            gridEXLayout1.LayoutString = resources.GetString("dgBalanco_Layout_0.LayoutString");
            this.dgBalanco.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridEXLayout1});
            this.dgBalanco.Location = new System.Drawing.Point(0, 0);
            this.dgBalanco.Name = "dgBalanco";
            this.dgBalanco.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgBalanco.ScrollBars = Janus.Windows.GridEX.ScrollBars.Automatic;
            this.dgBalanco.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgBalanco.SelectedFormatStyle.BackgroundImage")));
            this.dgBalanco.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgBalanco.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgBalanco.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgBalanco.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgBalanco.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgBalanco.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgBalanco.Size = new System.Drawing.Size(655, 393);
            this.dgBalanco.TabIndex = 0;
            this.dgBalanco.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgBalanco.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgBalanco.UseGroupRowSelector = true;
            this.dgBalanco.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dgBalanco.CreateMultipleValueItem += new Janus.Windows.GridEX.CreateMultipleValueItemEventHandler(this.dgBalanco_CreateMultipleValueItem);
            this.dgBalanco.CurrentCellChanged += new System.EventHandler(this.dgBalanco_CurrentCellChanged);
            this.dgBalanco.DoubleClick += new System.EventHandler(this.dgBalanco_DoubleClick);
            // 
            // grpRemessa
            // 
            this.grpRemessa.BackColor = System.Drawing.Color.White;
            this.grpRemessa.Controls.Add(this.txtPesquisaRemessa);
            this.grpRemessa.Controls.Add(this.btnRemessaCancelar);
            this.grpRemessa.Controls.Add(this.btnConfirmarBuscaRemessa);
            this.grpRemessa.Controls.Add(this.label13);
            this.grpRemessa.Controls.Add(this.label12);
            this.grpRemessa.Location = new System.Drawing.Point(357, 142);
            this.grpRemessa.Name = "grpRemessa";
            this.grpRemessa.Size = new System.Drawing.Size(376, 100);
            this.grpRemessa.TabIndex = 20;
            this.grpRemessa.TabStop = false;
            this.grpRemessa.Visible = false;
            // 
            // txtPesquisaRemessa
            // 
            this.txtPesquisaRemessa.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPesquisaRemessa.Location = new System.Drawing.Point(62, 41);
            this.txtPesquisaRemessa.Name = "txtPesquisaRemessa";
            this.txtPesquisaRemessa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPesquisaRemessa.Properties.Mask.EditMask = "f0";
            this.txtPesquisaRemessa.Size = new System.Drawing.Size(289, 20);
            this.txtPesquisaRemessa.TabIndex = 13;
            this.txtPesquisaRemessa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesquisaRemessa_KeyPress);
            // 
            // btnRemessaCancelar
            // 
            this.btnRemessaCancelar.ImageOptions.Image = global::Balcao.Properties.Resources.cancel_16x161;
            this.btnRemessaCancelar.Location = new System.Drawing.Point(276, 71);
            this.btnRemessaCancelar.Name = "btnRemessaCancelar";
            this.btnRemessaCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnRemessaCancelar.TabIndex = 12;
            this.btnRemessaCancelar.Text = "Cancelar";
            this.btnRemessaCancelar.Click += new System.EventHandler(this.btnRemessaCancelar_Click);
            // 
            // btnConfirmarBuscaRemessa
            // 
            this.btnConfirmarBuscaRemessa.ImageOptions.Image = global::Balcao.Properties.Resources.apply_16x16;
            this.btnConfirmarBuscaRemessa.Location = new System.Drawing.Point(195, 71);
            this.btnConfirmarBuscaRemessa.Name = "btnConfirmarBuscaRemessa";
            this.btnConfirmarBuscaRemessa.Size = new System.Drawing.Size(75, 23);
            this.btnConfirmarBuscaRemessa.TabIndex = 11;
            this.btnConfirmarBuscaRemessa.Text = "Confirmar";
            this.btnConfirmarBuscaRemessa.Click += new System.EventHandler(this.btnConfirmarBuscaRemessa_Click);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.SystemColors.Highlight;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(-3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(387, 23);
            this.label13.TabIndex = 10;
            this.label13.Text = "Informe a Remessa";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 44);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "Remessa";
            // 
            // btnManual
            // 
            this.btnManual.BackColor = System.Drawing.Color.Red;
            this.btnManual.FlatAppearance.BorderSize = 0;
            this.btnManual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnManual.ForeColor = System.Drawing.Color.White;
            this.btnManual.Location = new System.Drawing.Point(596, 8);
            this.btnManual.Name = "btnManual";
            this.btnManual.Size = new System.Drawing.Size(54, 34);
            this.btnManual.TabIndex = 21;
            this.btnManual.Text = "Manual";
            this.btnManual.UseVisualStyleBackColor = false;
            this.btnManual.Click += new System.EventHandler(this.btnManual_Click);
            // 
            // btnAutom
            // 
            this.btnAutom.BackColor = System.Drawing.Color.White;
            this.btnAutom.FlatAppearance.BorderSize = 0;
            this.btnAutom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutom.Location = new System.Drawing.Point(651, 8);
            this.btnAutom.Name = "btnAutom";
            this.btnAutom.Size = new System.Drawing.Size(74, 34);
            this.btnAutom.TabIndex = 22;
            this.btnAutom.Text = "Automática";
            this.btnAutom.UseVisualStyleBackColor = false;
            this.btnAutom.Click += new System.EventHandler(this.btnAutom_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::Balcao.Properties.Resources.Botao2;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolAdd,
            this.tolPedidos,
            this.tolAcao,
            this.tolRemessa,
            this.toolStripButton2,
            this.tolPRevenda,
            this.tolPendencias,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1020, 70);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tolAdd
            // 
            this.tolAdd.Image = global::Balcao.Properties.Resources.add48x48;
            this.tolAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolAdd.Name = "tolAdd";
            this.tolAdd.Size = new System.Drawing.Size(62, 67);
            this.tolAdd.Text = "Adicionar";
            this.tolAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolAdd.Click += new System.EventHandler(this.tolAdd_Click);
            // 
            // tolPedidos
            // 
            this.tolPedidos.Image = global::Balcao.Properties.Resources.Imprimir;
            this.tolPedidos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolPedidos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolPedidos.Name = "tolPedidos";
            this.tolPedidos.Size = new System.Drawing.Size(57, 67);
            this.tolPedidos.Text = "Imprimir";
            this.tolPedidos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolPedidos.Click += new System.EventHandler(this.tolPedidos_Click);
            // 
            // tolAcao
            // 
            this.tolAcao.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolAprovar,
            this.tolDespachar,
            this.tolReceber,
            this.tolNegar});
            this.tolAcao.Image = global::Balcao.Properties.Resources.Documentos;
            this.tolAcao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolAcao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolAcao.Name = "tolAcao";
            this.tolAcao.Size = new System.Drawing.Size(61, 67);
            this.tolAcao.Text = "Ação";
            this.tolAcao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolAcao.Click += new System.EventHandler(this.tolAcao_Click);
            // 
            // tolAprovar
            // 
            this.tolAprovar.Image = global::Balcao.Properties.Resources.Confirm;
            this.tolAprovar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolAprovar.Name = "tolAprovar";
            this.tolAprovar.Size = new System.Drawing.Size(161, 54);
            this.tolAprovar.Text = "Aprovar";
            this.tolAprovar.Click += new System.EventHandler(this.tolAprovar_Click);
            // 
            // tolDespachar
            // 
            this.tolDespachar.Image = global::Balcao.Properties.Resources.caixa_com_seta;
            this.tolDespachar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolDespachar.Name = "tolDespachar";
            this.tolDespachar.Size = new System.Drawing.Size(161, 54);
            this.tolDespachar.Text = "Despachar";
            this.tolDespachar.Click += new System.EventHandler(this.tolDespachar_Click);
            // 
            // tolReceber
            // 
            this.tolReceber.Image = global::Balcao.Properties.Resources.livro;
            this.tolReceber.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolReceber.Name = "tolReceber";
            this.tolReceber.Size = new System.Drawing.Size(161, 54);
            this.tolReceber.Text = "Receber";
            this.tolReceber.Click += new System.EventHandler(this.tolReceber_Click);
            // 
            // tolNegar
            // 
            this.tolNegar.Image = global::Balcao.Properties.Resources.Error;
            this.tolNegar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolNegar.Name = "tolNegar";
            this.tolNegar.Size = new System.Drawing.Size(161, 54);
            this.tolNegar.Text = "Negar";
            this.tolNegar.Click += new System.EventHandler(this.tolNegar_Click);
            // 
            // tolRemessa
            // 
            this.tolRemessa.Image = global::Balcao.Properties.Resources.CodBarra;
            this.tolRemessa.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolRemessa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolRemessa.Name = "tolRemessa";
            this.tolRemessa.Size = new System.Drawing.Size(57, 67);
            this.tolRemessa.Text = "Remessa";
            this.tolRemessa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolRemessa.Click += new System.EventHandler(this.tolRemessa_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transferenciaToolStripMenuItem,
            this.vendaToolStripMenuItem});
            this.toolStripButton2.Image = global::Balcao.Properties.Resources.NFE;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(70, 67);
            this.toolStripButton2.Text = "Gerar Nfe";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // transferenciaToolStripMenuItem
            // 
            this.transferenciaToolStripMenuItem.Name = "transferenciaToolStripMenuItem";
            this.transferenciaToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.transferenciaToolStripMenuItem.Text = "Transferencia";
            this.transferenciaToolStripMenuItem.Click += new System.EventHandler(this.transferenciaToolStripMenuItem_Click);
            // 
            // vendaToolStripMenuItem
            // 
            this.vendaToolStripMenuItem.Name = "vendaToolStripMenuItem";
            this.vendaToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.vendaToolStripMenuItem.Text = "Venda";
            this.vendaToolStripMenuItem.Click += new System.EventHandler(this.vendaToolStripMenuItem_Click);
            // 
            // tolPRevenda
            // 
            this.tolPRevenda.Image = global::Balcao.Properties.Resources.calcular1;
            this.tolPRevenda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolPRevenda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolPRevenda.Name = "tolPRevenda";
            this.tolPRevenda.Size = new System.Drawing.Size(91, 67);
            this.tolPRevenda.Text = "Gerar Prevenda";
            this.tolPRevenda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolPRevenda.Click += new System.EventHandler(this.tolPRevenda_Click);
            // 
            // tolPendencias
            // 
            this.tolPendencias.Image = global::Balcao.Properties.Resources.Question;
            this.tolPendencias.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolPendencias.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolPendencias.Name = "tolPendencias";
            this.tolPendencias.Size = new System.Drawing.Size(71, 67);
            this.tolPendencias.Text = "Pendencias";
            this.tolPendencias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolPendencias.Click += new System.EventHandler(this.tolPendencias_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::Balcao.Properties.Resources.Log_Off;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(52, 67);
            this.toolStripButton1.Text = "Sair";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // FrmTransferencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 593);
            this.Controls.Add(this.grpAdd);
            this.Controls.Add(this.btnAutom);
            this.Controls.Add(this.btnManual);
            this.Controls.Add(this.grpRemessa);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.gbExtra);
            this.Controls.Add(this.dgHist);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.cmbDestino);
            this.Controls.Add(this.cmbOrigem);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dgTransferencias);
            this.Controls.Add(this.label9);
            this.DoubleBuffered = true;
            this.Name = "FrmTransferencia";
            this.Text = "Transferência";
            this.Load += new System.EventHandler(this.FrmTransferencia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgTransferencias)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.gbExtra.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgHist)).EndInit();
            this.grpAdd.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduto.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBalanco)).EndInit();
            this.grpRemessa.ResumeLayout(false);
            this.grpRemessa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesquisaRemessa.Properties)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.GridEX dgTransferencias;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tolPedidos;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ComboBox cmbOrigem;
        private System.Windows.Forms.ComboBox cmbDestino;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.ToolStripDropDownButton tolAcao;
        private System.Windows.Forms.ToolStripMenuItem tolAprovar;
        private System.Windows.Forms.ToolStripMenuItem tolDespachar;
        private System.Windows.Forms.ToolStripMenuItem tolReceber;
        private System.Windows.Forms.ToolStripMenuItem tolNegar;
        private System.Windows.Forms.GroupBox gbExtra;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox txtEntregador;
        private System.Windows.Forms.TextBox txtDespac;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtMotCanc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtConfCanc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtConfRec;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private ValdaRo.Controls.STD.SoldarenLabel soldarenLabel5;
        private Janus.Windows.GridEX.GridEX dgHist;
        private System.Windows.Forms.Panel panel1;
        private ValdaRo.Controls.STD.SoldarenLabel soldarenLabel4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tolAprov2;
        private System.Windows.Forms.ToolStripMenuItem tolDespache2;
        private System.Windows.Forms.ToolStripMenuItem tolReceber2;
        private System.Windows.Forms.ToolStripMenuItem tolNegar2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox grpAdd;
        private System.Windows.Forms.Panel panel3;
        public Janus.Windows.GridEX.GridEX dgBalanco;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnOrcamentoIncluir;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblDestinoAdd;
        private System.Windows.Forms.Label label11;
        private DevComponents.DotNetBar.ButtonX btnExcAdd;
        private DevComponents.DotNetBar.ButtonX btnCanAdd;
        private DevComponents.DotNetBar.ButtonX btnConfAdd;
        private System.Windows.Forms.ToolStripButton tolAdd;
        private System.Windows.Forms.Button cmdCancela;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.ToolStripButton tolRemessa;
        private System.Windows.Forms.GroupBox grpRemessa;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnManual;
        private System.Windows.Forms.Button btnAutom;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton2;
        private System.Windows.Forms.ToolStripMenuItem transferenciaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vendaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tolPRevenda;
        private System.Windows.Forms.ToolStripButton tolPendencias;
        private DevExpress.XtraEditors.SimpleButton btnRemessaCancelar;
        private DevExpress.XtraEditors.SimpleButton btnConfirmarBuscaRemessa;
        private DevExpress.XtraEditors.SpinEdit txtPesquisaRemessa;
        private DevExpress.XtraEditors.SpinEdit txtQuantidade;
        private DevExpress.XtraEditors.ButtonEdit txtProduto;
    }
}
