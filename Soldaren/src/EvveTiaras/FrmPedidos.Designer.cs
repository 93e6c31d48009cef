namespace EvveTiaras
{
    partial class FrmPedidos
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
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout dgSugestao_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPedidos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            Janus.Windows.GridEX.GridEXLayout dgPedidos_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dgItensDist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbConf2 = new System.Windows.Forms.RadioButton();
            this.rbConf1 = new System.Windows.Forms.RadioButton();
            this.dgSugestao = new Janus.Windows.GridEX.GridEX();
            this.DgSugesUni1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.TolExcluir = new System.Windows.Forms.ToolStripButton();
            this.tolImprimir = new System.Windows.Forms.ToolStripButton();
            this.TolProcNFE = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.TolSair = new System.Windows.Forms.ToolStripButton();
            this.lblTotValor = new System.Windows.Forms.Label();
            this.lblTotItens = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.solicitarTransferenciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dgPedidos = new Janus.Windows.GridEX.GridEX();
            this.cmbDist = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.pnTransm = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.chkExibItensDist = new System.Windows.Forms.CheckBox();
            this.dgItensDist = new Janus.Windows.GridEX.GridEX();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSugestao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgSugesUni1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPedidos)).BeginInit();
            this.pnTransm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgItensDist)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbConf2);
            this.groupBox1.Controls.Add(this.rbConf1);
            this.groupBox1.Location = new System.Drawing.Point(1058, 126);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(157, 45);
            this.groupBox1.TabIndex = 65;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Gerar Entradas";
            this.groupBox1.Visible = false;
            // 
            // rbConf2
            // 
            this.rbConf2.AutoSize = true;
            this.rbConf2.Location = new System.Drawing.Point(99, 21);
            this.rbConf2.Name = "rbConf2";
            this.rbConf2.Size = new System.Drawing.Size(53, 17);
            this.rbConf2.TabIndex = 1;
            this.rbConf2.Text = "Unido";
            this.rbConf2.UseVisualStyleBackColor = true;
            // 
            // rbConf1
            // 
            this.rbConf1.AutoSize = true;
            this.rbConf1.Checked = true;
            this.rbConf1.Location = new System.Drawing.Point(13, 21);
            this.rbConf1.Name = "rbConf1";
            this.rbConf1.Size = new System.Drawing.Size(61, 17);
            this.rbConf1.TabIndex = 0;
            this.rbConf1.TabStop = true;
            this.rbConf1.Text = "Simples";
            this.rbConf1.UseVisualStyleBackColor = true;
            // 
            // dgSugestao
            // 
            dgSugestao_DesignTimeLayout.LayoutString = resources.GetString("dgSugestao_DesignTimeLayout.LayoutString");
            this.dgSugestao.DesignTimeLayout = dgSugestao_DesignTimeLayout;
            this.dgSugestao.GroupByBoxVisible = false;
            this.dgSugestao.Location = new System.Drawing.Point(9, 269);
            this.dgSugestao.Name = "dgSugestao";
            this.dgSugestao.Size = new System.Drawing.Size(612, 296);
            this.dgSugestao.TabIndex = 76;
            this.dgSugestao.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dgSugestao_FormattingRow);
            this.dgSugestao.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dgSugestao_CellUpdated);
            this.dgSugestao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgSugestao_KeyDown);
            // 
            // DgSugesUni1
            // 
            this.DgSugesUni1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgSugesUni1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgSugesUni1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgSugesUni1.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgSugesUni1.Location = new System.Drawing.Point(4, 7);
            this.DgSugesUni1.Name = "DgSugesUni1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgSugesUni1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgSugesUni1.Size = new System.Drawing.Size(1006, 152);
            this.DgSugesUni1.TabIndex = 75;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.toolStrip1.BackgroundImage = global::Soldaren.Properties.Resources.Botao2;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.TolExcluir,
            this.tolImprimir,
            this.TolProcNFE,
            this.toolStripButton1,
            this.TolSair});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1009, 68);
            this.toolStrip1.TabIndex = 69;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::Soldaren.Properties.Resources.Symbol_RefreshVST;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(53, 65);
            this.toolStripButton2.Text = "Atualizar";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // TolExcluir
            // 
            this.TolExcluir.Image = global::Soldaren.Properties.Resources.Symbol_DeleteVST;
            this.TolExcluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TolExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolExcluir.Name = "TolExcluir";
            this.TolExcluir.Size = new System.Drawing.Size(65, 65);
            this.TolExcluir.Text = "(F3) Excluir";
            this.TolExcluir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TolExcluir.Click += new System.EventHandler(this.TolExcluir_Click);
            // 
            // tolImprimir
            // 
            this.tolImprimir.Image = global::Soldaren.Properties.Resources.Imprimir;
            this.tolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolImprimir.Name = "tolImprimir";
            this.tolImprimir.Size = new System.Drawing.Size(75, 65);
            this.tolImprimir.Text = "(F11)Imprimir";
            this.tolImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolImprimir.Click += new System.EventHandler(this.tolImprimir_Click);
            // 
            // TolProcNFE
            // 
            this.TolProcNFE.Image = global::Soldaren.Properties.Resources.NFE;
            this.TolProcNFE.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TolProcNFE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolProcNFE.Name = "TolProcNFE";
            this.TolProcNFE.Size = new System.Drawing.Size(80, 65);
            this.TolProcNFE.Text = "Processa Nota";
            this.TolProcNFE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TolProcNFE.Click += new System.EventHandler(this.TolProcNFE_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::Soldaren.Properties.Resources.Download;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(58, 65);
            this.toolStripButton1.Text = "Transmitir";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // TolSair
            // 
            this.TolSair.Image = global::Soldaren.Properties.Resources.Log_Off;
            this.TolSair.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TolSair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolSair.Name = "TolSair";
            this.TolSair.Size = new System.Drawing.Size(55, 65);
            this.TolSair.Text = "(F12)Sair";
            this.TolSair.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TolSair.Click += new System.EventHandler(this.TolSair_Click);
            // 
            // lblTotValor
            // 
            this.lblTotValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotValor.Location = new System.Drawing.Point(451, 577);
            this.lblTotValor.Name = "lblTotValor";
            this.lblTotValor.Size = new System.Drawing.Size(115, 15);
            this.lblTotValor.TabIndex = 86;
            this.lblTotValor.Text = "Valor";
            this.lblTotValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotValor.Click += new System.EventHandler(this.lblTotValor_Click);
            // 
            // lblTotItens
            // 
            this.lblTotItens.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotItens.Location = new System.Drawing.Point(285, 576);
            this.lblTotItens.Name = "lblTotItens";
            this.lblTotItens.Size = new System.Drawing.Size(114, 15);
            this.lblTotItens.TabIndex = 85;
            this.lblTotItens.Text = "Itens";
            this.lblTotItens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(414, 579);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 84;
            this.label6.Text = "Valor";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(249, 578);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 83;
            this.label4.Text = "Itens";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(6, 573);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(626, 23);
            this.label1.TabIndex = 82;
            this.label1.Text = "Totais";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.solicitarTransferenciaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 26);
            // 
            // solicitarTransferenciaToolStripMenuItem
            // 
            this.solicitarTransferenciaToolStripMenuItem.Name = "solicitarTransferenciaToolStripMenuItem";
            this.solicitarTransferenciaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.solicitarTransferenciaToolStripMenuItem.Text = "Solicitar Transferencia";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.DodgerBlue;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(6, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(615, 24);
            this.label7.TabIndex = 87;
            this.label7.Text = "Pedidos";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.DodgerBlue;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(6, 252);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(615, 14);
            this.label9.TabIndex = 90;
            this.label9.Text = "Itens";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgPedidos
            // 
            dgPedidos_DesignTimeLayout.LayoutString = resources.GetString("dgPedidos_DesignTimeLayout.LayoutString");
            this.dgPedidos.DesignTimeLayout = dgPedidos_DesignTimeLayout;
            this.dgPedidos.DynamicFiltering = true;
            this.dgPedidos.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgPedidos.GroupByBoxVisible = false;
            this.dgPedidos.Location = new System.Drawing.Point(9, 97);
            this.dgPedidos.Name = "dgPedidos";
            this.dgPedidos.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgPedidos.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgPedidos.Size = new System.Drawing.Size(611, 152);
            this.dgPedidos.TabIndex = 91;
            this.dgPedidos.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.dgPedidos_RowDoubleClick);
            // 
            // cmbDist
            // 
            this.cmbDist.FormattingEnabled = true;
            this.cmbDist.Location = new System.Drawing.Point(108, 38);
            this.cmbDist.Name = "cmbDist";
            this.cmbDist.Size = new System.Drawing.Size(194, 21);
            this.cmbDist.TabIndex = 92;
            this.cmbDist.SelectedIndexChanged += new System.EventHandler(this.cmbDist_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 93;
            this.label2.Text = "Distribuidora";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.DodgerBlue;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(6, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(376, 24);
            this.label5.TabIndex = 94;
            this.label5.Text = "Transmitir";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Image = global::Soldaren.Properties.Resources.Download;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(20, 78);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(152, 43);
            this.button1.TabIndex = 95;
            this.button1.Text = "Enviar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnTransm
            // 
            this.pnTransm.Controls.Add(this.button2);
            this.pnTransm.Controls.Add(this.chkExibItensDist);
            this.pnTransm.Controls.Add(this.dgItensDist);
            this.pnTransm.Controls.Add(this.label3);
            this.pnTransm.Controls.Add(this.button1);
            this.pnTransm.Controls.Add(this.label5);
            this.pnTransm.Controls.Add(this.label2);
            this.pnTransm.Controls.Add(this.cmbDist);
            this.pnTransm.Location = new System.Drawing.Point(627, 69);
            this.pnTransm.Name = "pnTransm";
            this.pnTransm.Size = new System.Drawing.Size(382, 522);
            this.pnTransm.TabIndex = 96;
            this.pnTransm.Visible = false;
            // 
            // button2
            // 
            this.button2.Image = global::Soldaren.Properties.Resources.livro;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(196, 78);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(152, 43);
            this.button2.TabIndex = 99;
            this.button2.Text = "Busca Ret";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // chkExibItensDist
            // 
            this.chkExibItensDist.AutoSize = true;
            this.chkExibItensDist.Location = new System.Drawing.Point(3, 165);
            this.chkExibItensDist.Name = "chkExibItensDist";
            this.chkExibItensDist.Size = new System.Drawing.Size(95, 17);
            this.chkExibItensDist.TabIndex = 98;
            this.chkExibItensDist.Text = "Exibir itens dist";
            this.chkExibItensDist.UseVisualStyleBackColor = true;
            this.chkExibItensDist.CheckedChanged += new System.EventHandler(this.chkExibItensDist_CheckedChanged);
            // 
            // dgItensDist
            // 
            this.dgItensDist.AlternatingColors = true;
            dgItensDist_DesignTimeLayout.LayoutString = resources.GetString("dgItensDist_DesignTimeLayout.LayoutString");
            this.dgItensDist.DesignTimeLayout = dgItensDist_DesignTimeLayout;
            this.dgItensDist.DynamicFiltering = true;
            this.dgItensDist.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgItensDist.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgItensDist.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgItensDist.GroupByBoxVisible = false;
            this.dgItensDist.Location = new System.Drawing.Point(3, 185);
            this.dgItensDist.Name = "dgItensDist";
            this.dgItensDist.Size = new System.Drawing.Size(376, 296);
            this.dgItensDist.TabIndex = 97;
            this.dgItensDist.Visible = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(376, 24);
            this.label3.TabIndex = 96;
            this.label3.Text = "Itens Dist";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmPedidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1009, 598);
            this.Controls.Add(this.pnTransm);
            this.Controls.Add(this.dgPedidos);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dgSugestao);
            this.Controls.Add(this.lblTotValor);
            this.Controls.Add(this.lblTotItens);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Name = "FrmPedidos";
            this.Text = "Pedidos Gravados";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSugestao_FormClosing);
            this.Load += new System.EventHandler(this.FrmSugestao_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSugestao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgSugesUni1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPedidos)).EndInit();
            this.pnTransm.ResumeLayout(false);
            this.pnTransm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgItensDist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbConf2;
        private System.Windows.Forms.RadioButton rbConf1;
        private System.Windows.Forms.DataGridView DgSugesUni1;
        private Janus.Windows.GridEX.GridEX dgSugestao;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TolExcluir;
        private System.Windows.Forms.ToolStripButton tolImprimir;
        private System.Windows.Forms.ToolStripButton TolSair;
        private System.Windows.Forms.Label lblTotValor;
        private System.Windows.Forms.Label lblTotItens;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem solicitarTransferenciaToolStripMenuItem;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.GridEX dgPedidos;
        private System.Windows.Forms.ToolStripButton TolProcNFE;
        private System.Windows.Forms.ComboBox cmbDist;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Panel pnTransm;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.CheckBox chkExibItensDist;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.GridEX dgItensDist;
        private System.Windows.Forms.Button button2;
    }
}
