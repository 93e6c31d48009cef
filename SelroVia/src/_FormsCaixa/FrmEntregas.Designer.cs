namespace SelroVia._FormsCaixa
{
    partial class FrmEntregas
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgEntregas = new System.Windows.Forms.DataGridView();
            this.Numero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Operador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NroCupom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Entregador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.St = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nroecf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChkSel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Endereco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataRec_ent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataDesp_ent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Telefone_ent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bairro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Troco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataHoraVenda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tolAprov2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tolDespache2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tolReceber2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tolNegar2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.soldarenLabel3 = new System.Windows.Forms.Label();
            this.gbExtra = new System.Windows.Forms.GroupBox();
            this.btnLoginEntr = new System.Windows.Forms.Button();
            this.btnCancela = new System.Windows.Forms.Button();
            this.soldarenLabel4 = new System.Windows.Forms.Label();
            this.btnConfirma = new System.Windows.Forms.Button();
            this.txtEntregador = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnTransf = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnPesqOpDest = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtValorTrans = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtOpDestino = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnCancTransf = new DevComponents.DotNetBar.ButtonX();
            this.btnConfTransf = new DevComponents.DotNetBar.ButtonX();
            this.txtOpOrigem = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.soldarenLabel5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dgFormaPagto = new System.Windows.Forms.DataGridView();
            this.DescFp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorFp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgItens = new System.Windows.Forms.DataGridView();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtData = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.grpNovaEntr = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.pnTotOp = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnCancTotOp = new DevComponents.DotNetBar.ButtonX();
            this.btnConfTotOp = new DevComponents.DotNetBar.ButtonX();
            this.txtTotOperador = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.txtTelefone = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtContato = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.dtDataIni = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDataDesp = new System.Windows.Forms.Label();
            this.lblDataRec = new System.Windows.Forms.Label();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.lblBairro = new System.Windows.Forms.Label();
            this.pnImprmir = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnFecharImp = new DevComponents.DotNetBar.ButtonX();
            this.btnImprmirCA = new DevComponents.DotNetBar.ButtonX();
            this.txtImpressao = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblTotSel = new System.Windows.Forms.Label();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.BtnAddNovo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.BtnRecarregarInfo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.BtnAcao = new DevExpress.XtraBars.BarLargeButtonItem();
            this.Pm = new DevExpress.XtraBars.PopupMenu(this.components);
            this.BtnDespachar = new DevExpress.XtraBars.BarButtonItem();
            this.BtnReceber = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNegar = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAgrupar = new DevExpress.XtraBars.BarButtonItem();
            this.BtnTransferir = new DevExpress.XtraBars.BarButtonItem();
            this.BtnTotalOperador = new DevExpress.XtraBars.BarLargeButtonItem();
            this.BtnImprimir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgEntregas)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.gbExtra.SuspendLayout();
            this.pnTransf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFormaPagto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgItens)).BeginInit();
            this.grpNovaEntr.SuspendLayout();
            this.pnTotOp.SuspendLayout();
            this.pnImprmir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pm)).BeginInit();
            this.SuspendLayout();
            // 
            // dgEntregas
            // 
            this.dgEntregas.AllowUserToAddRows = false;
            this.dgEntregas.BackgroundColor = System.Drawing.Color.White;
            this.dgEntregas.ColumnHeadersHeight = 29;
            this.dgEntregas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Numero,
            this.Operador,
            this.NroCupom,
            this.Data,
            this.Cliente,
            this.Entregador,
            this.Status,
            this.St,
            this.CodPessoa,
            this.Nroecf,
            this.ChkSel,
            this.Endereco,
            this.DataRec_ent,
            this.DataDesp_ent,
            this.Telefone_ent,
            this.Bairro,
            this.Total,
            this.Troco,
            this.colDataHoraVenda});
            this.dgEntregas.Location = new System.Drawing.Point(12, 128);
            this.dgEntregas.Name = "dgEntregas";
            this.dgEntregas.RowHeadersWidth = 51;
            this.dgEntregas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgEntregas.Size = new System.Drawing.Size(983, 220);
            this.dgEntregas.TabIndex = 16;
            this.dgEntregas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgEntregas_CellFormatting);
            this.dgEntregas.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgEntregas_CellMouseUp);
            this.dgEntregas.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgEntregas_CellValueChanged_1);
            this.dgEntregas.CurrentCellChanged += new System.EventHandler(this.dgEntregas_CurrentCellChanged);
            this.dgEntregas.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgEntregas_RowPrePaint);
            // 
            // Numero
            // 
            this.Numero.DataPropertyName = "Numero_ent";
            this.Numero.HeaderText = "Numero";
            this.Numero.MinimumWidth = 6;
            this.Numero.Name = "Numero";
            this.Numero.ReadOnly = true;
            this.Numero.Width = 60;
            // 
            // Operador
            // 
            this.Operador.DataPropertyName = "CodOperador_ent";
            this.Operador.HeaderText = "Op.";
            this.Operador.MinimumWidth = 6;
            this.Operador.Name = "Operador";
            this.Operador.ReadOnly = true;
            this.Operador.Width = 50;
            // 
            // NroCupom
            // 
            this.NroCupom.DataPropertyName = "NumCupom_Ent";
            this.NroCupom.HeaderText = "Cupom";
            this.NroCupom.MinimumWidth = 6;
            this.NroCupom.Name = "NroCupom";
            this.NroCupom.ReadOnly = true;
            this.NroCupom.Width = 60;
            // 
            // Data
            // 
            this.Data.DataPropertyName = "Data_ent";
            this.Data.HeaderText = "Data";
            this.Data.MinimumWidth = 6;
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.Width = 80;
            // 
            // Cliente
            // 
            this.Cliente.DataPropertyName = "Nome";
            this.Cliente.HeaderText = "Cliente";
            this.Cliente.MinimumWidth = 6;
            this.Cliente.Name = "Cliente";
            this.Cliente.ReadOnly = true;
            this.Cliente.Width = 300;
            // 
            // Entregador
            // 
            this.Entregador.DataPropertyName = "Entregador_ent";
            this.Entregador.HeaderText = "Entregador";
            this.Entregador.MinimumWidth = 6;
            this.Entregador.Name = "Entregador";
            this.Entregador.ReadOnly = true;
            this.Entregador.Width = 150;
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.MinimumWidth = 6;
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 200;
            // 
            // St
            // 
            this.St.DataPropertyName = "Status_ent";
            this.St.HeaderText = "St";
            this.St.MinimumWidth = 6;
            this.St.Name = "St";
            this.St.ReadOnly = true;
            this.St.Visible = false;
            this.St.Width = 125;
            // 
            // CodPessoa
            // 
            this.CodPessoa.DataPropertyName = "CodPessoa";
            this.CodPessoa.HeaderText = "CodPes";
            this.CodPessoa.MinimumWidth = 6;
            this.CodPessoa.Name = "CodPessoa";
            this.CodPessoa.ReadOnly = true;
            this.CodPessoa.Visible = false;
            this.CodPessoa.Width = 125;
            // 
            // Nroecf
            // 
            this.Nroecf.DataPropertyName = "NroEcf_ent";
            this.Nroecf.HeaderText = "ECF";
            this.Nroecf.MinimumWidth = 6;
            this.Nroecf.Name = "Nroecf";
            this.Nroecf.ReadOnly = true;
            this.Nroecf.Visible = false;
            this.Nroecf.Width = 125;
            // 
            // ChkSel
            // 
            this.ChkSel.HeaderText = "";
            this.ChkSel.MinimumWidth = 6;
            this.ChkSel.Name = "ChkSel";
            this.ChkSel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ChkSel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ChkSel.Width = 30;
            // 
            // Endereco
            // 
            this.Endereco.DataPropertyName = "Endereco_Ent";
            this.Endereco.HeaderText = "Endereco";
            this.Endereco.MinimumWidth = 6;
            this.Endereco.Name = "Endereco";
            this.Endereco.ReadOnly = true;
            this.Endereco.Visible = false;
            this.Endereco.Width = 125;
            // 
            // DataRec_ent
            // 
            this.DataRec_ent.DataPropertyName = "DataRec_ent";
            this.DataRec_ent.HeaderText = "Data Rec.";
            this.DataRec_ent.MinimumWidth = 6;
            this.DataRec_ent.Name = "DataRec_ent";
            this.DataRec_ent.ReadOnly = true;
            this.DataRec_ent.Visible = false;
            this.DataRec_ent.Width = 125;
            // 
            // DataDesp_ent
            // 
            this.DataDesp_ent.DataPropertyName = "DataDesp_ent";
            this.DataDesp_ent.HeaderText = "Data Desp.";
            this.DataDesp_ent.MinimumWidth = 6;
            this.DataDesp_ent.Name = "DataDesp_ent";
            this.DataDesp_ent.ReadOnly = true;
            this.DataDesp_ent.Visible = false;
            this.DataDesp_ent.Width = 125;
            // 
            // Telefone_ent
            // 
            this.Telefone_ent.DataPropertyName = "Telefone_ent";
            this.Telefone_ent.HeaderText = "Telefone";
            this.Telefone_ent.MinimumWidth = 6;
            this.Telefone_ent.Name = "Telefone_ent";
            this.Telefone_ent.ReadOnly = true;
            this.Telefone_ent.Visible = false;
            this.Telefone_ent.Width = 125;
            // 
            // Bairro
            // 
            this.Bairro.DataPropertyName = "Bairro";
            this.Bairro.HeaderText = "Bairro";
            this.Bairro.MinimumWidth = 6;
            this.Bairro.Name = "Bairro";
            this.Bairro.ReadOnly = true;
            this.Bairro.Width = 125;
            // 
            // Total
            // 
            this.Total.DataPropertyName = "Total";
            this.Total.HeaderText = "Total";
            this.Total.MinimumWidth = 6;
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Visible = false;
            this.Total.Width = 125;
            // 
            // Troco
            // 
            this.Troco.DataPropertyName = "Troco";
            this.Troco.HeaderText = "Troco";
            this.Troco.MinimumWidth = 6;
            this.Troco.Name = "Troco";
            this.Troco.ReadOnly = true;
            this.Troco.Visible = false;
            this.Troco.Width = 125;
            // 
            // colDataHoraVenda
            // 
            this.colDataHoraVenda.DataPropertyName = "DataHoraVenda";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "g";
            dataGridViewCellStyle1.NullValue = null;
            this.colDataHoraVenda.DefaultCellStyle = dataGridViewCellStyle1;
            this.colDataHoraVenda.HeaderText = "Data Hora (PreVenda)";
            this.colDataHoraVenda.Name = "colDataHoraVenda";
            this.colDataHoraVenda.Width = 150;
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
            this.tolAprov2.Image = global::SelroVia.Properties.Resources.Confirm;
            this.tolAprov2.Name = "tolAprov2";
            this.tolAprov2.Size = new System.Drawing.Size(137, 30);
            this.tolAprov2.Text = "Aprovar";
            this.tolAprov2.ToolTipText = "Aprovar";
            // 
            // tolDespache2
            // 
            this.tolDespache2.Image = global::SelroVia.Properties.Resources.Gerar32_32;
            this.tolDespache2.Name = "tolDespache2";
            this.tolDespache2.Size = new System.Drawing.Size(137, 30);
            this.tolDespache2.Text = "Despachar";
            this.tolDespache2.ToolTipText = "Despachar";
            this.tolDespache2.Click += new System.EventHandler(this.tolDespache2_Click);
            // 
            // tolReceber2
            // 
            this.tolReceber2.Image = global::SelroVia.Properties.Resources.Pesquisa;
            this.tolReceber2.Name = "tolReceber2";
            this.tolReceber2.Size = new System.Drawing.Size(137, 30);
            this.tolReceber2.Text = "Receber";
            this.tolReceber2.ToolTipText = "Receber";
            this.tolReceber2.Click += new System.EventHandler(this.tolReceber2_Click);
            // 
            // tolNegar2
            // 
            this.tolNegar2.Image = global::SelroVia.Properties.Resources.Error;
            this.tolNegar2.Name = "tolNegar2";
            this.tolNegar2.Size = new System.Drawing.Size(137, 30);
            this.tolNegar2.Text = "Negar";
            this.tolNegar2.ToolTipText = "Negar";
            this.tolNegar2.Click += new System.EventHandler(this.tolNegar2_Click);
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "TODOS",
            "AGUARDANDO ENVIO",
            "EM TRANSITO",
            "FINALIZADO"});
            this.cmbStatus.Location = new System.Drawing.Point(721, 105);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(274, 21);
            this.cmbStatus.TabIndex = 7;
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.cmbStatus_SelectedIndexChanged);
            // 
            // soldarenLabel3
            // 
            this.soldarenLabel3.AutoSize = true;
            this.soldarenLabel3.Location = new System.Drawing.Point(678, 108);
            this.soldarenLabel3.Name = "soldarenLabel3";
            this.soldarenLabel3.Size = new System.Drawing.Size(38, 13);
            this.soldarenLabel3.TabIndex = 6;
            this.soldarenLabel3.Text = "Status";
            // 
            // gbExtra
            // 
            this.gbExtra.BackColor = System.Drawing.Color.White;
            this.gbExtra.Controls.Add(this.btnLoginEntr);
            this.gbExtra.Controls.Add(this.btnCancela);
            this.gbExtra.Controls.Add(this.soldarenLabel4);
            this.gbExtra.Controls.Add(this.btnConfirma);
            this.gbExtra.Controls.Add(this.txtEntregador);
            this.gbExtra.Controls.Add(this.label2);
            this.gbExtra.Location = new System.Drawing.Point(306, 164);
            this.gbExtra.Name = "gbExtra";
            this.gbExtra.Size = new System.Drawing.Size(422, 149);
            this.gbExtra.TabIndex = 8;
            this.gbExtra.TabStop = false;
            this.gbExtra.Visible = false;
            // 
            // btnLoginEntr
            // 
            this.btnLoginEntr.Image = global::SelroVia.Properties.Resources.LogoutVST;
            this.btnLoginEntr.Location = new System.Drawing.Point(299, 37);
            this.btnLoginEntr.Name = "btnLoginEntr";
            this.btnLoginEntr.Size = new System.Drawing.Size(39, 34);
            this.btnLoginEntr.TabIndex = 8;
            this.btnLoginEntr.UseVisualStyleBackColor = true;
            this.btnLoginEntr.Click += new System.EventHandler(this.btnLoginEntr_Click);
            // 
            // btnCancela
            // 
            this.btnCancela.Image = global::SelroVia.Properties.Resources.Error;
            this.btnCancela.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancela.Location = new System.Drawing.Point(299, 99);
            this.btnCancela.Name = "btnCancela";
            this.btnCancela.Size = new System.Drawing.Size(117, 35);
            this.btnCancela.TabIndex = 6;
            this.btnCancela.Text = "Cancela";
            this.btnCancela.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancela.Click += new System.EventHandler(this.btnCancela_Click);
            // 
            // soldarenLabel4
            // 
            this.soldarenLabel4.BackColor = System.Drawing.SystemColors.Highlight;
            this.soldarenLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soldarenLabel4.ForeColor = System.Drawing.Color.White;
            this.soldarenLabel4.Location = new System.Drawing.Point(-3, 0);
            this.soldarenLabel4.Name = "soldarenLabel4";
            this.soldarenLabel4.Size = new System.Drawing.Size(425, 27);
            this.soldarenLabel4.TabIndex = 5;
            this.soldarenLabel4.Text = "Dados";
            this.soldarenLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnConfirma
            // 
            this.btnConfirma.Image = global::SelroVia.Properties.Resources.confirmar32_32;
            this.btnConfirma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfirma.Location = new System.Drawing.Point(200, 99);
            this.btnConfirma.Name = "btnConfirma";
            this.btnConfirma.Size = new System.Drawing.Size(93, 35);
            this.btnConfirma.TabIndex = 5;
            this.btnConfirma.Text = "Confirma";
            this.btnConfirma.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConfirma.Click += new System.EventHandler(this.btnConfirma_Click);
            // 
            // txtEntregador
            // 
            this.txtEntregador.Enabled = false;
            this.txtEntregador.Location = new System.Drawing.Point(94, 45);
            this.txtEntregador.Name = "txtEntregador";
            this.txtEntregador.Size = new System.Drawing.Size(199, 21);
            this.txtEntregador.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Entregador";
            // 
            // pnTransf
            // 
            this.pnTransf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnTransf.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnTransf.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnTransf.Controls.Add(this.btnPesqOpDest);
            this.pnTransf.Controls.Add(this.panelEx1);
            this.pnTransf.Controls.Add(this.txtValorTrans);
            this.pnTransf.Controls.Add(this.label14);
            this.pnTransf.Controls.Add(this.txtOpDestino);
            this.pnTransf.Controls.Add(this.label13);
            this.pnTransf.Controls.Add(this.btnCancTransf);
            this.pnTransf.Controls.Add(this.btnConfTransf);
            this.pnTransf.Controls.Add(this.txtOpOrigem);
            this.pnTransf.Controls.Add(this.label12);
            this.pnTransf.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnTransf.Location = new System.Drawing.Point(312, 151);
            this.pnTransf.Name = "pnTransf";
            this.pnTransf.Size = new System.Drawing.Size(387, 223);
            this.pnTransf.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnTransf.Style.BackColorGradientAngle = 90;
            this.pnTransf.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnTransf.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnTransf.Style.BorderBottomWidth = 1;
            this.pnTransf.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnTransf.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnTransf.Style.BorderLeftWidth = 1;
            this.pnTransf.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnTransf.Style.BorderRightWidth = 1;
            this.pnTransf.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnTransf.Style.BorderTopWidth = 1;
            this.pnTransf.Style.CornerDiameter = 4;
            this.pnTransf.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnTransf.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnTransf.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnTransf.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.pnTransf.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnTransf.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnTransf.TabIndex = 385;
            this.pnTransf.Visible = false;
            // 
            // btnPesqOpDest
            // 
            this.btnPesqOpDest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPesqOpDest.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPesqOpDest.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnPesqOpDest.Location = new System.Drawing.Point(314, 66);
            this.btnPesqOpDest.Name = "btnPesqOpDest";
            this.btnPesqOpDest.Size = new System.Drawing.Size(23, 22);
            this.btnPesqOpDest.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPesqOpDest.TabIndex = 390;
            this.btnPesqOpDest.Text = "...";
            this.btnPesqOpDest.Click += new System.EventHandler(this.btnPesqOpDest_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(381, 24);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 389;
            this.panelEx1.Text = "Transferência de Entregas";
            // 
            // txtValorTrans
            // 
            this.txtValorTrans.BackColor = System.Drawing.Color.Red;
            this.txtValorTrans.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtValorTrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTrans.ForeColor = System.Drawing.Color.White;
            this.txtValorTrans.Location = new System.Drawing.Point(118, 109);
            this.txtValorTrans.Name = "txtValorTrans";
            this.txtValorTrans.ReadOnly = true;
            this.txtValorTrans.Size = new System.Drawing.Size(116, 26);
            this.txtValorTrans.TabIndex = 388;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(6, 109);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(106, 61);
            this.label14.TabIndex = 387;
            this.label14.Text = "Valor em dinheiro a ser transferido (Troco)";
            // 
            // txtOpDestino
            // 
            this.txtOpDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOpDestino.Location = new System.Drawing.Point(118, 67);
            this.txtOpDestino.Name = "txtOpDestino";
            this.txtOpDestino.ReadOnly = true;
            this.txtOpDestino.Size = new System.Drawing.Size(190, 21);
            this.txtOpDestino.TabIndex = 385;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(6, 70);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(109, 19);
            this.label13.TabIndex = 386;
            this.label13.Text = "Operador Destino";
            // 
            // btnCancTransf
            // 
            this.btnCancTransf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancTransf.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancTransf.Image = global::SelroVia.Properties.Resources.Error;
            this.btnCancTransf.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnCancTransf.Location = new System.Drawing.Point(235, 167);
            this.btnCancTransf.Name = "btnCancTransf";
            this.btnCancTransf.Size = new System.Drawing.Size(120, 47);
            this.btnCancTransf.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancTransf.TabIndex = 21;
            this.btnCancTransf.Text = "Cancelar";
            this.btnCancTransf.Tooltip = "Cancelar";
            this.btnCancTransf.Click += new System.EventHandler(this.btnCancTransf_Click);
            // 
            // btnConfTransf
            // 
            this.btnConfTransf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfTransf.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConfTransf.Image = global::SelroVia.Properties.Resources.Confirm;
            this.btnConfTransf.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnConfTransf.Location = new System.Drawing.Point(110, 167);
            this.btnConfTransf.Name = "btnConfTransf";
            this.btnConfTransf.Size = new System.Drawing.Size(120, 47);
            this.btnConfTransf.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConfTransf.TabIndex = 20;
            this.btnConfTransf.Text = "Confirmar";
            this.btnConfTransf.Tooltip = "Confirmar";
            this.btnConfTransf.Click += new System.EventHandler(this.btnConfTransf_Click);
            // 
            // txtOpOrigem
            // 
            this.txtOpOrigem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOpOrigem.Location = new System.Drawing.Point(118, 32);
            this.txtOpOrigem.Name = "txtOpOrigem";
            this.txtOpOrigem.ReadOnly = true;
            this.txtOpOrigem.Size = new System.Drawing.Size(190, 21);
            this.txtOpOrigem.TabIndex = 14;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(6, 35);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(106, 19);
            this.label12.TabIndex = 384;
            this.label12.Text = "Operador Origem";
            // 
            // soldarenLabel5
            // 
            this.soldarenLabel5.BackColor = System.Drawing.SystemColors.Highlight;
            this.soldarenLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soldarenLabel5.ForeColor = System.Drawing.Color.White;
            this.soldarenLabel5.Location = new System.Drawing.Point(12, 68);
            this.soldarenLabel5.Name = "soldarenLabel5";
            this.soldarenLabel5.Size = new System.Drawing.Size(983, 27);
            this.soldarenLabel5.TabIndex = 5;
            this.soldarenLabel5.Text = "Controle de Entregas";
            this.soldarenLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.Highlight;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(1, 435);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(337, 27);
            this.label7.TabIndex = 17;
            this.label7.Text = "Forma Pagto";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.SystemColors.Highlight;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(344, 435);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(659, 27);
            this.label8.TabIndex = 18;
            this.label8.Text = "Itens";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgFormaPagto
            // 
            this.dgFormaPagto.AllowUserToAddRows = false;
            this.dgFormaPagto.BackgroundColor = System.Drawing.Color.White;
            this.dgFormaPagto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgFormaPagto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DescFp,
            this.ValorFp});
            this.dgFormaPagto.Location = new System.Drawing.Point(3, 465);
            this.dgFormaPagto.Name = "dgFormaPagto";
            this.dgFormaPagto.RowHeadersWidth = 51;
            this.dgFormaPagto.Size = new System.Drawing.Size(335, 145);
            this.dgFormaPagto.TabIndex = 19;
            // 
            // DescFp
            // 
            this.DescFp.DataPropertyName = "Descricao_fp";
            this.DescFp.HeaderText = "Descrição";
            this.DescFp.MinimumWidth = 6;
            this.DescFp.Name = "DescFp";
            this.DescFp.ReadOnly = true;
            this.DescFp.Width = 150;
            // 
            // ValorFp
            // 
            this.ValorFp.DataPropertyName = "Valor_Cfp";
            this.ValorFp.HeaderText = "Valor";
            this.ValorFp.MinimumWidth = 6;
            this.ValorFp.Name = "ValorFp";
            this.ValorFp.ReadOnly = true;
            this.ValorFp.Width = 125;
            // 
            // dgItens
            // 
            this.dgItens.AllowUserToAddRows = false;
            this.dgItens.BackgroundColor = System.Drawing.Color.White;
            this.dgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Codigo,
            this.Descricao,
            this.Quantidade,
            this.Valor,
            this.colDesconto,
            this.colValor});
            this.dgItens.Location = new System.Drawing.Point(344, 465);
            this.dgItens.Name = "dgItens";
            this.dgItens.RowHeadersWidth = 51;
            this.dgItens.Size = new System.Drawing.Size(661, 144);
            this.dgItens.TabIndex = 20;
            // 
            // Codigo
            // 
            this.Codigo.DataPropertyName = "CodProduto_cf";
            this.Codigo.HeaderText = "Código";
            this.Codigo.MinimumWidth = 6;
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.Width = 60;
            // 
            // Descricao
            // 
            this.Descricao.DataPropertyName = "Descricao_prod";
            this.Descricao.HeaderText = "Descrição";
            this.Descricao.MinimumWidth = 6;
            this.Descricao.Name = "Descricao";
            this.Descricao.ReadOnly = true;
            this.Descricao.Width = 260;
            // 
            // Quantidade
            // 
            this.Quantidade.DataPropertyName = "Quantidade_cf";
            this.Quantidade.HeaderText = "Quantidade";
            this.Quantidade.MinimumWidth = 6;
            this.Quantidade.Name = "Quantidade";
            this.Quantidade.ReadOnly = true;
            this.Quantidade.Width = 60;
            // 
            // Valor
            // 
            this.Valor.DataPropertyName = "PrecoUnitario_cf";
            this.Valor.HeaderText = "Preço Unitário";
            this.Valor.MinimumWidth = 6;
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            this.Valor.Width = 80;
            // 
            // colDesconto
            // 
            this.colDesconto.DataPropertyName = "Desconto_cf";
            this.colDesconto.HeaderText = "Desconto";
            this.colDesconto.MinimumWidth = 6;
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.ReadOnly = true;
            this.colDesconto.Width = 80;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "PrecoTotal_Cf";
            this.colValor.HeaderText = "Preço Total";
            this.colValor.MinimumWidth = 6;
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            this.colValor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colValor.Width = 80;
            // 
            // dtData
            // 
            this.dtData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtData.Location = new System.Drawing.Point(237, 102);
            this.dtData.Name = "dtData";
            this.dtData.Size = new System.Drawing.Size(145, 21);
            this.dtData.TabIndex = 21;
            this.dtData.ValueChanged += new System.EventHandler(this.dtData_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Periodo";
            // 
            // grpNovaEntr
            // 
            this.grpNovaEntr.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpNovaEntr.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.grpNovaEntr.Controls.Add(this.buttonX3);
            this.grpNovaEntr.Controls.Add(this.pnTotOp);
            this.grpNovaEntr.Controls.Add(this.buttonX4);
            this.grpNovaEntr.Controls.Add(this.txtTelefone);
            this.grpNovaEntr.Controls.Add(this.label34);
            this.grpNovaEntr.Controls.Add(this.txtContato);
            this.grpNovaEntr.Controls.Add(this.label35);
            this.grpNovaEntr.Controls.Add(this.txtEndereco);
            this.grpNovaEntr.Controls.Add(this.label36);
            this.grpNovaEntr.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpNovaEntr.Location = new System.Drawing.Point(203, 164);
            this.grpNovaEntr.Name = "grpNovaEntr";
            this.grpNovaEntr.Size = new System.Drawing.Size(620, 210);
            this.grpNovaEntr.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpNovaEntr.Style.BackColorGradientAngle = 90;
            this.grpNovaEntr.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpNovaEntr.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpNovaEntr.Style.BorderBottomWidth = 1;
            this.grpNovaEntr.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpNovaEntr.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpNovaEntr.Style.BorderLeftWidth = 1;
            this.grpNovaEntr.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpNovaEntr.Style.BorderRightWidth = 1;
            this.grpNovaEntr.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpNovaEntr.Style.BorderTopWidth = 1;
            this.grpNovaEntr.Style.CornerDiameter = 4;
            this.grpNovaEntr.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpNovaEntr.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpNovaEntr.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpNovaEntr.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpNovaEntr.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpNovaEntr.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpNovaEntr.TabIndex = 44;
            this.grpNovaEntr.Visible = false;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Image = global::SelroVia.Properties.Resources.Error;
            this.buttonX3.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX3.Location = new System.Drawing.Point(476, 137);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(120, 47);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 21;
            this.buttonX3.Text = "Cancelar";
            this.buttonX3.Tooltip = "Cancelar";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // pnTotOp
            // 
            this.pnTotOp.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnTotOp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnTotOp.Controls.Add(this.btnCancTotOp);
            this.pnTotOp.Controls.Add(this.btnConfTotOp);
            this.pnTotOp.Controls.Add(this.txtTotOperador);
            this.pnTotOp.Controls.Add(this.label11);
            this.pnTotOp.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnTotOp.Location = new System.Drawing.Point(33, 88);
            this.pnTotOp.Name = "pnTotOp";
            this.pnTotOp.Size = new System.Drawing.Size(387, 116);
            this.pnTotOp.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnTotOp.Style.BackColorGradientAngle = 90;
            this.pnTotOp.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnTotOp.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnTotOp.Style.BorderBottomWidth = 1;
            this.pnTotOp.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnTotOp.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnTotOp.Style.BorderLeftWidth = 1;
            this.pnTotOp.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnTotOp.Style.BorderRightWidth = 1;
            this.pnTotOp.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnTotOp.Style.BorderTopWidth = 1;
            this.pnTotOp.Style.CornerDiameter = 4;
            this.pnTotOp.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnTotOp.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnTotOp.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnTotOp.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.pnTotOp.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnTotOp.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnTotOp.TabIndex = 54;
            this.pnTotOp.Visible = false;
            // 
            // btnCancTotOp
            // 
            this.btnCancTotOp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancTotOp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancTotOp.Image = global::SelroVia.Properties.Resources.Error;
            this.btnCancTotOp.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnCancTotOp.Location = new System.Drawing.Point(235, 40);
            this.btnCancTotOp.Name = "btnCancTotOp";
            this.btnCancTotOp.Size = new System.Drawing.Size(120, 47);
            this.btnCancTotOp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancTotOp.TabIndex = 21;
            this.btnCancTotOp.Text = "Cancelar";
            this.btnCancTotOp.Tooltip = "Cancelar";
            this.btnCancTotOp.Click += new System.EventHandler(this.btnCancTotOp_Click);
            // 
            // btnConfTotOp
            // 
            this.btnConfTotOp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfTotOp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConfTotOp.Image = global::SelroVia.Properties.Resources.Confirm;
            this.btnConfTotOp.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnConfTotOp.Location = new System.Drawing.Point(111, 40);
            this.btnConfTotOp.Name = "btnConfTotOp";
            this.btnConfTotOp.Size = new System.Drawing.Size(120, 47);
            this.btnConfTotOp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConfTotOp.TabIndex = 20;
            this.btnConfTotOp.Text = "Confirmar";
            this.btnConfTotOp.Tooltip = "Confirmar";
            this.btnConfTotOp.Click += new System.EventHandler(this.btnConfTotOp_Click);
            // 
            // txtTotOperador
            // 
            this.txtTotOperador.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotOperador.Location = new System.Drawing.Point(76, 14);
            this.txtTotOperador.Name = "txtTotOperador";
            this.txtTotOperador.Size = new System.Drawing.Size(221, 21);
            this.txtTotOperador.TabIndex = 14;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(9, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 19);
            this.label11.TabIndex = 384;
            this.label11.Text = "Operador";
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Image = global::SelroVia.Properties.Resources.Confirm;
            this.buttonX4.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX4.Location = new System.Drawing.Point(352, 137);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(120, 47);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 20;
            this.buttonX4.Text = "Confirmar";
            this.buttonX4.Tooltip = "Confirmar";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // txtTelefone
            // 
            this.txtTelefone.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelefone.Location = new System.Drawing.Point(420, 14);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Size = new System.Drawing.Size(176, 21);
            this.txtTelefone.TabIndex = 15;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Location = new System.Drawing.Point(371, 17);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(49, 15);
            this.label34.TabIndex = 386;
            this.label34.Text = "Telefone";
            // 
            // txtContato
            // 
            this.txtContato.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContato.Location = new System.Drawing.Point(51, 14);
            this.txtContato.Name = "txtContato";
            this.txtContato.Size = new System.Drawing.Size(302, 21);
            this.txtContato.TabIndex = 14;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Location = new System.Drawing.Point(9, 17);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(46, 16);
            this.label35.TabIndex = 384;
            this.label35.Text = "Contato";
            // 
            // txtEndereco
            // 
            this.txtEndereco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEndereco.Location = new System.Drawing.Point(12, 64);
            this.txtEndereco.Multiline = true;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(584, 64);
            this.txtEndereco.TabIndex = 16;
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Location = new System.Drawing.Point(9, 48);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(87, 14);
            this.label36.TabIndex = 382;
            this.label36.Text = "Endereço Entrega";
            // 
            // dtDataIni
            // 
            this.dtDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataIni.Location = new System.Drawing.Point(61, 102);
            this.dtDataIni.Name = "dtDataIni";
            this.dtDataIni.Size = new System.Drawing.Size(145, 21);
            this.dtDataIni.TabIndex = 21;
            this.dtDataIni.ValueChanged += new System.EventHandler(this.dtData_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(209, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 45;
            this.label3.Text = "ate";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 381);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 46;
            this.label4.Text = "Data Despache";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 408);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 47;
            this.label5.Text = "Data Recebimento";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(282, 381);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Endereço";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(282, 408);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 49;
            this.label9.Text = "Bairro";
            // 
            // lblDataDesp
            // 
            this.lblDataDesp.AutoSize = true;
            this.lblDataDesp.Location = new System.Drawing.Point(110, 381);
            this.lblDataDesp.Name = "lblDataDesp";
            this.lblDataDesp.Size = new System.Drawing.Size(0, 13);
            this.lblDataDesp.TabIndex = 50;
            // 
            // lblDataRec
            // 
            this.lblDataRec.AutoSize = true;
            this.lblDataRec.Location = new System.Drawing.Point(110, 408);
            this.lblDataRec.Name = "lblDataRec";
            this.lblDataRec.Size = new System.Drawing.Size(0, 13);
            this.lblDataRec.TabIndex = 51;
            // 
            // lblEndereco
            // 
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.Location = new System.Drawing.Point(341, 381);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(0, 13);
            this.lblEndereco.TabIndex = 52;
            // 
            // lblBairro
            // 
            this.lblBairro.AutoSize = true;
            this.lblBairro.Location = new System.Drawing.Point(341, 408);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(0, 13);
            this.lblBairro.TabIndex = 53;
            // 
            // pnImprmir
            // 
            this.pnImprmir.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnImprmir.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnImprmir.Controls.Add(this.btnFecharImp);
            this.pnImprmir.Controls.Add(this.btnImprmirCA);
            this.pnImprmir.Controls.Add(this.txtImpressao);
            this.pnImprmir.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnImprmir.Location = new System.Drawing.Point(580, 12);
            this.pnImprmir.Name = "pnImprmir";
            this.pnImprmir.Size = new System.Drawing.Size(387, 401);
            this.pnImprmir.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnImprmir.Style.BackColorGradientAngle = 90;
            this.pnImprmir.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnImprmir.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnImprmir.Style.BorderBottomWidth = 1;
            this.pnImprmir.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnImprmir.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnImprmir.Style.BorderLeftWidth = 1;
            this.pnImprmir.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnImprmir.Style.BorderRightWidth = 1;
            this.pnImprmir.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnImprmir.Style.BorderTopWidth = 1;
            this.pnImprmir.Style.CornerDiameter = 4;
            this.pnImprmir.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnImprmir.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnImprmir.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnImprmir.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.pnImprmir.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnImprmir.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnImprmir.TabIndex = 385;
            this.pnImprmir.Visible = false;
            // 
            // btnFecharImp
            // 
            this.btnFecharImp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFecharImp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFecharImp.Image = global::SelroVia.Properties.Resources.Error;
            this.btnFecharImp.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnFecharImp.Location = new System.Drawing.Point(258, 345);
            this.btnFecharImp.Name = "btnFecharImp";
            this.btnFecharImp.Size = new System.Drawing.Size(120, 47);
            this.btnFecharImp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFecharImp.TabIndex = 21;
            this.btnFecharImp.Text = "Fechar";
            this.btnFecharImp.Tooltip = "Fechar";
            this.btnFecharImp.Click += new System.EventHandler(this.btnFecharImp_Click);
            // 
            // btnImprmirCA
            // 
            this.btnImprmirCA.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImprmirCA.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnImprmirCA.Image = global::SelroVia.Properties.Resources.Imprimir32_32;
            this.btnImprmirCA.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnImprmirCA.Location = new System.Drawing.Point(132, 345);
            this.btnImprmirCA.Name = "btnImprmirCA";
            this.btnImprmirCA.Size = new System.Drawing.Size(120, 47);
            this.btnImprmirCA.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnImprmirCA.TabIndex = 20;
            this.btnImprmirCA.Text = "Imprimir";
            this.btnImprmirCA.Tooltip = "Confirmar";
            this.btnImprmirCA.Click += new System.EventHandler(this.btnImprmirCA_Click);
            // 
            // txtImpressao
            // 
            this.txtImpressao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtImpressao.Location = new System.Drawing.Point(3, 2);
            this.txtImpressao.Multiline = true;
            this.txtImpressao.Name = "txtImpressao";
            this.txtImpressao.Size = new System.Drawing.Size(375, 337);
            this.txtImpressao.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(740, 408);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 13);
            this.label10.TabIndex = 386;
            this.label10.Text = "Total Selecionado";
            // 
            // lblTotSel
            // 
            this.lblTotSel.AutoSize = true;
            this.lblTotSel.Location = new System.Drawing.Point(831, 408);
            this.lblTotSel.Name = "lblTotSel";
            this.lblTotSel.Size = new System.Drawing.Size(13, 13);
            this.lblTotSel.TabIndex = 387;
            this.lblTotSel.Text = "0";
            // 
            // bm
            // 
            this.bm.AllowCustomization = false;
            this.bm.AllowQuickCustomization = false;
            this.bm.AllowShowToolbarsPopup = false;
            this.bm.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.bm.CloseButtonAffectAllTabs = false;
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.BtnAddNovo,
            this.BtnRecarregarInfo,
            this.BtnAcao,
            this.BtnDespachar,
            this.BtnReceber,
            this.BtnNegar,
            this.BtnAgrupar,
            this.BtnTransferir,
            this.BtnTotalOperador,
            this.BtnImprimir});
            this.bm.MaxItemId = 18;
            this.bm.OptionsLayout.AllowAddNewItems = false;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BtnAddNovo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BtnRecarregarInfo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnAcao),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BtnTotalOperador, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BtnImprimir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenu;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.DrawSizeGrip = true;
            this.bar1.Text = "Tools";
            // 
            // BtnAddNovo
            // 
            this.BtnAddNovo.Caption = "ADICIONAR (F2)";
            this.BtnAddNovo.Id = 8;
            this.BtnAddNovo.ImageOptions.Image = global::SelroVia.Properties.Resources.add_16x16;
            this.BtnAddNovo.ImageOptions.LargeImage = global::SelroVia.Properties.Resources.add_32x32;
            this.BtnAddNovo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.BtnAddNovo.Name = "BtnAddNovo";
            this.BtnAddNovo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAddNovo_ItemClick);
            // 
            // BtnRecarregarInfo
            // 
            this.BtnRecarregarInfo.Caption = "ATUALIZAR (F5)";
            this.BtnRecarregarInfo.Id = 9;
            this.BtnRecarregarInfo.ImageOptions.Image = global::SelroVia.Properties.Resources.convert_16x16;
            this.BtnRecarregarInfo.ImageOptions.LargeImage = global::SelroVia.Properties.Resources.convert_32x32;
            this.BtnRecarregarInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.BtnRecarregarInfo.Name = "BtnRecarregarInfo";
            this.BtnRecarregarInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRecarregarInfo_ItemClick);
            // 
            // BtnAcao
            // 
            this.BtnAcao.ActAsDropDown = true;
            this.BtnAcao.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.BtnAcao.Caption = "AÇÕES (F6)";
            this.BtnAcao.DropDownControl = this.Pm;
            this.BtnAcao.Id = 10;
            this.BtnAcao.ImageOptions.Image = global::SelroVia.Properties.Resources.movepivottable_16x16;
            this.BtnAcao.ImageOptions.LargeImage = global::SelroVia.Properties.Resources.movepivottable_32x32;
            this.BtnAcao.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F6);
            this.BtnAcao.Name = "BtnAcao";
            this.BtnAcao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAcao_ItemClick);
            // 
            // Pm
            // 
            this.Pm.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BtnDespachar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BtnReceber, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BtnNegar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BtnAgrupar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BtnTransferir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.Pm.Manager = this.bm;
            this.Pm.Name = "Pm";
            // 
            // BtnDespachar
            // 
            this.BtnDespachar.Caption = "DESPACHAR";
            this.BtnDespachar.Id = 11;
            this.BtnDespachar.Name = "BtnDespachar";
            this.BtnDespachar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDespachar_ItemClick);
            // 
            // BtnReceber
            // 
            this.BtnReceber.Caption = "RECEBER";
            this.BtnReceber.Id = 12;
            this.BtnReceber.Name = "BtnReceber";
            this.BtnReceber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnReceber_ItemClick);
            // 
            // BtnNegar
            // 
            this.BtnNegar.Caption = "NEGAR";
            this.BtnNegar.Id = 13;
            this.BtnNegar.Name = "BtnNegar";
            this.BtnNegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNegar_ItemClick);
            // 
            // BtnAgrupar
            // 
            this.BtnAgrupar.Caption = "AGRUPAR";
            this.BtnAgrupar.Id = 14;
            this.BtnAgrupar.Name = "BtnAgrupar";
            this.BtnAgrupar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAgrupar_ItemClick);
            // 
            // BtnTransferir
            // 
            this.BtnTransferir.Caption = "TRANSFERIR";
            this.BtnTransferir.Id = 15;
            this.BtnTransferir.Name = "BtnTransferir";
            this.BtnTransferir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnTransferir_ItemClick);
            // 
            // BtnTotalOperador
            // 
            this.BtnTotalOperador.Caption = "TOTAL OPERADOR (F7)";
            this.BtnTotalOperador.Id = 16;
            this.BtnTotalOperador.ImageOptions.Image = global::SelroVia.Properties.Resources.formatnumbercurrency_16x16;
            this.BtnTotalOperador.ImageOptions.LargeImage = global::SelroVia.Properties.Resources.formatnumbercurrency_32x32;
            this.BtnTotalOperador.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
            this.BtnTotalOperador.Name = "BtnTotalOperador";
            this.BtnTotalOperador.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnTotalOperador_ItemClick);
            // 
            // BtnImprimir
            // 
            this.BtnImprimir.Caption = "IMPRIMIR (CTRL+P)";
            this.BtnImprimir.Id = 17;
            this.BtnImprimir.ImageOptions.Image = global::SelroVia.Properties.Resources.printer_16x16;
            this.BtnImprimir.ImageOptions.LargeImage = global::SelroVia.Properties.Resources.printer_32x32;
            this.BtnImprimir.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.BtnImprimir.Name = "BtnImprimir";
            this.BtnImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnImprimir_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.bm;
            this.barDockControlTop.Size = new System.Drawing.Size(1007, 65);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 616);
            this.barDockControlBottom.Manager = this.bm;
            this.barDockControlBottom.Size = new System.Drawing.Size(1007, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 65);
            this.barDockControlLeft.Manager = this.bm;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 551);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1007, 65);
            this.barDockControlRight.Manager = this.bm;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 551);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 3;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // FrmEntregas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 616);
            this.Controls.Add(this.pnTransf);
            this.Controls.Add(this.lblTotSel);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.gbExtra);
            this.Controls.Add(this.pnImprmir);
            this.Controls.Add(this.lblBairro);
            this.Controls.Add(this.lblEndereco);
            this.Controls.Add(this.lblDataRec);
            this.Controls.Add(this.lblDataDesp);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grpNovaEntr);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtDataIni);
            this.Controls.Add(this.dtData);
            this.Controls.Add(this.dgItens);
            this.Controls.Add(this.dgFormaPagto);
            this.Controls.Add(this.soldarenLabel5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.dgEntregas);
            this.Controls.Add(this.soldarenLabel3);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEntregas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONTROLE DE ENTREGAS";
            this.Load += new System.EventHandler(this.FrmTransferencia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgEntregas)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.gbExtra.ResumeLayout(false);
            this.gbExtra.PerformLayout();
            this.pnTransf.ResumeLayout(false);
            this.pnTransf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFormaPagto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgItens)).EndInit();
            this.grpNovaEntr.ResumeLayout(false);
            this.grpNovaEntr.PerformLayout();
            this.pnTotOp.ResumeLayout(false);
            this.pnTotOp.PerformLayout();
            this.pnImprmir.ResumeLayout(false);
            this.pnImprmir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgEntregas;
        private System.Windows.Forms.Label soldarenLabel3;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.GroupBox gbExtra;
        private System.Windows.Forms.Button btnCancela;
        private System.Windows.Forms.Button btnConfirma;
        private System.Windows.Forms.Label soldarenLabel5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tolAprov2;
        private System.Windows.Forms.ToolStripMenuItem tolDespache2;
        private System.Windows.Forms.ToolStripMenuItem tolReceber2;
        private System.Windows.Forms.ToolStripMenuItem tolNegar2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView dgFormaPagto;
        private System.Windows.Forms.DataGridView dgItens;
        private System.Windows.Forms.Label soldarenLabel4;
        private System.Windows.Forms.TextBox txtEntregador;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtData;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnLoginEntr;
        private DevComponents.DotNetBar.Controls.GroupPanel grpNovaEntr;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private System.Windows.Forms.TextBox txtTelefone;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtContato;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.DateTimePicker dtDataIni;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDataDesp;
        private System.Windows.Forms.Label lblDataRec;
        private System.Windows.Forms.Label lblEndereco;
        private System.Windows.Forms.Label lblBairro;
        private DevComponents.DotNetBar.Controls.GroupPanel pnTotOp;
        private DevComponents.DotNetBar.ButtonX btnCancTotOp;
        private DevComponents.DotNetBar.ButtonX btnConfTotOp;
        private System.Windows.Forms.TextBox txtTotOperador;
        private System.Windows.Forms.Label label11;
        private DevComponents.DotNetBar.Controls.GroupPanel pnImprmir;
        private DevComponents.DotNetBar.ButtonX btnFecharImp;
        private DevComponents.DotNetBar.ButtonX btnImprmirCA;
        private System.Windows.Forms.TextBox txtImpressao;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblTotSel;
        private DevComponents.DotNetBar.Controls.GroupPanel pnTransf;
        private DevComponents.DotNetBar.ButtonX btnPesqOpDest;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.TextBox txtValorTrans;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtOpDestino;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.ButtonX btnCancTransf;
        private DevComponents.DotNetBar.ButtonX btnConfTransf;
        private System.Windows.Forms.TextBox txtOpOrigem;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem BtnAddNovo;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarLargeButtonItem BtnRecarregarInfo;
        private DevExpress.XtraBars.BarLargeButtonItem BtnAcao;
        private DevExpress.XtraBars.PopupMenu Pm;
        private DevExpress.XtraBars.BarButtonItem BtnDespachar;
        private DevExpress.XtraBars.BarButtonItem BtnReceber;
        private DevExpress.XtraBars.BarButtonItem BtnNegar;
        private DevExpress.XtraBars.BarButtonItem BtnAgrupar;
        private DevExpress.XtraBars.BarButtonItem BtnTransferir;
        private DevExpress.XtraBars.BarLargeButtonItem BtnTotalOperador;
        private DevExpress.XtraBars.BarLargeButtonItem BtnImprimir;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescFp;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorFp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Numero;
        private System.Windows.Forms.DataGridViewTextBoxColumn Operador;
        private System.Windows.Forms.DataGridViewTextBoxColumn NroCupom;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn Entregador;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn St;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nroecf;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ChkSel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Endereco;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataRec_ent;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataDesp_ent;
        private System.Windows.Forms.DataGridViewTextBoxColumn Telefone_ent;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bairro;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Troco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataHoraVenda;
    }
}
