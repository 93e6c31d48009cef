/*
 * Creates the form's controls, grid columns, hidden shortcut-key menu and toolbar, wires their
 * event handlers, then continues setup in three further methods.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Balcao.Properties;

namespace Balcao
{
    public partial class FrmPrincipal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Suspends layout on the containers before configuring them, and hands the remaining setup
        /// to three continuation methods, called in order.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrincipal));
            this.dgProdutos = new System.Windows.Forms.DataGridView();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Preco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtVendedor = new System.Windows.Forms.TextBox();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPesqProd = new System.Windows.Forms.Button();
            this.txtLote = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtQuant = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDesconto = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPreco = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.txtCodProd = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtTotG = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.funcoesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gravarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excluirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pesquisarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pBMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pesquisaProdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convenioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refaturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receitasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vendedorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tolven = new System.Windows.Forms.ToolStripMenuItem();
            this.tolItens = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.histClienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zeraDescToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comprasConvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pVenda2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pVenda3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pVenda4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cadClienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtCodProdFocusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.txtParc = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtCodConv = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.grpPBM = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pctPec = new System.Windows.Forms.PictureBox();
            this.btnTeste = new System.Windows.Forms.Button();
            this.pctFuncional = new System.Windows.Forms.PictureBox();
            this.pctTrn = new System.Windows.Forms.PictureBox();
            this.pctEPharma = new System.Windows.Forms.PictureBox();
            this.pctVidaLink = new System.Windows.Forms.PictureBox();
            this.pctOrizon = new System.Windows.Forms.PictureBox();
            this.pctPharmaS = new System.Windows.Forms.PictureBox();
            this.pctFP = new System.Windows.Forms.PictureBox();
            this.gpConvenio = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.tolGravar = new DevComponents.DotNetBar.ButtonItem();
            this.btnPagamento = new DevComponents.DotNetBar.ButtonItem();
            this.tolPesquisa = new DevComponents.DotNetBar.ButtonItem();
            this.tolPBM = new DevComponents.DotNetBar.ButtonItem();
            this.tolConv = new DevComponents.DotNetBar.ButtonItem();
            this.TolRefaturar = new DevComponents.DotNetBar.ButtonItem();
            this.tolReceita = new DevComponents.DotNetBar.ButtonItem();
            this.BtnDevolucao = new DevComponents.DotNetBar.ButtonItem();
            this.tolExcluir = new DevComponents.DotNetBar.ButtonItem();
            this.btnOrcamento = new DevComponents.DotNetBar.ButtonItem();
            this.btnImsClUP = new DevComponents.DotNetBar.ButtonItem();
            this.tolSair = new DevComponents.DotNetBar.ButtonItem();
            this.btnAjuda = new DevComponents.DotNetBar.ButtonItem();
            this.label20 = new System.Windows.Forms.Label();
            this.txtCartaoPessoa = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCodCli = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtProdEcon = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pnTotal = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtTotLiquido = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtEconomia = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtTotDesc = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtQtdItens = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnFecha = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnOrcamentoExcluir = new DevComponents.DotNetBar.ButtonX();
            this.txtVRest = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtTotalFecha = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtParcFecha = new System.Windows.Forms.TextBox();
            this.lblparc = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridFechamento = new Janus.Windows.GridEX.GridEX();
            this.txtValPagto = new System.Windows.Forms.TextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.cmbFormaFecha = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtObs1 = new System.Windows.Forms.TextBox();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtNome = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTelefone = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPesqCli = new System.Windows.Forms.Button();
            this.cmbVendedor = new System.Windows.Forms.ComboBox();
            this.pnMensagemPV = new DevComponents.DotNetBar.PanelEx();
            this.gpEntrega = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnSairEnt = new DevComponents.DotNetBar.ButtonX();
            this.btnCanEntr = new DevComponents.DotNetBar.ButtonX();
            this.btnConfEntr = new DevComponents.DotNetBar.ButtonX();
            this.txtTaxaEntr = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtTrocoEnt = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbTipoPagEntr = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtTelEntr = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtContEntr = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtEndEntr = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.pnImagem = new System.Windows.Forms.Panel();
            this.gridProdDestaq = new Janus.Windows.GridEX.GridEX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtPrecoPromocao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnPrecos = new System.Windows.Forms.Panel();
            this.txtDetalhePrecoVenda4 = new DevExpress.XtraEditors.ButtonEdit();
            this.btnLblPV4 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalhePrecoVenda3 = new DevExpress.XtraEditors.ButtonEdit();
            this.btnLblPV3 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalhePrecoVenda2 = new DevExpress.XtraEditors.ButtonEdit();
            this.btnLblPV2 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtObsDetalhe = new System.Windows.Forms.TextBox();
            this.buttonEdit13 = new DevExpress.XtraEditors.ButtonEdit();
            this.btnDetalhaComissao = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheCodigoBarra = new System.Windows.Forms.ComboBox();
            this.buttonEdit3 = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit11 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheCodigoProduto = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit6 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheDescricaoProduto = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit20 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheDemanda = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit14 = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit17 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheFabricante = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheAliquotaIcms = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalhePrecoDesconto = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit7 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheEstoque = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit16 = new DevExpress.XtraEditors.ButtonEdit();
            this.Estoque = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit10 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalhePMC = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheClasse = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalhePrecoVenda = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit4 = new DevExpress.XtraEditors.ButtonEdit();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.pnfiltroProd = new System.Windows.Forms.Panel();
            this.pnFilSem = new System.Windows.Forms.Panel();
            this.pnFilGridLista = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgProdutos)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.Windows.Forms.Control)(this.grpPBM)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctPec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFuncional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTrn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctEPharma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVidaLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctOrizon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPharmaS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFP)).BeginInit();
            ((System.Windows.Forms.Control)(this.gpConvenio)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnTotal.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.Windows.Forms.Control)(this.pnFecha)).SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFechamento)).BeginInit();
            ((System.Windows.Forms.Control)(this.gpEntrega)).SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.Windows.Forms.Control)(this.panelEx4)).SuspendLayout();
            this.pnImagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdDestaq)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoPromocao.Properties)).BeginInit();
            this.pnPrecos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoVenda4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLblPV4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoVenda3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLblPV3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoVenda2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLblPV2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDetalhaComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheCodigoProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheDescricaoProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheDemanda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheAliquotaIcms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Estoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePMC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheClasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoVenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit4.Properties)).BeginInit();
            ((System.Windows.Forms.Control)(this.panelEx5)).SuspendLayout();
            this.pnfiltroProd.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgProdutos
            // 
            this.dgProdutos.AllowUserToAddRows = false;
            this.dgProdutos.AllowUserToDeleteRows = false;
            this.dgProdutos.AllowUserToResizeRows = false;
            this.dgProdutos.BackgroundColor = System.Drawing.Color.White;
            this.dgProdutos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgProdutos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Codigo,
            this.Descricao,
            this.Quant,
            this.Lote,
            this.Preco,
            this.Desconto,
            this.Total});
            this.dgProdutos.GridColor = System.Drawing.Color.White;
            this.dgProdutos.Location = new System.Drawing.Point(2, 24);
            this.dgProdutos.MultiSelect = false;
            this.dgProdutos.Name = "dgProdutos";
            this.dgProdutos.ReadOnly = true;
            this.dgProdutos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgProdutos.RowHeadersVisible = false;
            this.dgProdutos.Size = new System.Drawing.Size(566, 236);
            this.dgProdutos.TabIndex = 5;
            this.dgProdutos.TabStop = false;
            this.dgProdutos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProdutos_CellClick);
            this.dgProdutos.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgProdutos_RowPrePaint);
            this.dgProdutos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgProdutos_KeyDown);
            this.dgProdutos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgProdutos_KeyPress);
            // 
            // Codigo
            // 
            this.Codigo.DataPropertyName = "Codigo";
            this.Codigo.HeaderText = "Código";
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.Width = 60;
            // 
            // Descricao
            // 
            this.Descricao.DataPropertyName = "Descricao";
            this.Descricao.HeaderText = "Descrição";
            this.Descricao.Name = "Descricao";
            this.Descricao.ReadOnly = true;
            this.Descricao.Width = 280;
            // 
            // Quant
            // 
            this.Quant.DataPropertyName = "Quantidade";
            this.Quant.HeaderText = "Quant";
            this.Quant.Name = "Quant";
            this.Quant.ReadOnly = true;
            this.Quant.Width = 50;
            // 
            // Lote
            // 
            this.Lote.DataPropertyName = "Lote";
            this.Lote.HeaderText = "Lote";
            this.Lote.Name = "Lote";
            this.Lote.ReadOnly = true;
            this.Lote.Visible = false;
            // 
            // Preco
            // 
            this.Preco.DataPropertyName = "ValorBase";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = "0";
            this.Preco.DefaultCellStyle = dataGridViewCellStyle2;
            this.Preco.HeaderText = "Preco";
            this.Preco.Name = "Preco";
            this.Preco.ReadOnly = true;
            this.Preco.Width = 60;
            // 
            // Desconto
            // 
            this.Desconto.DataPropertyName = "ValorSubs";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0";
            this.Desconto.DefaultCellStyle = dataGridViewCellStyle3;
            this.Desconto.HeaderText = "Desc";
            this.Desconto.Name = "Desconto";
            this.Desconto.ReadOnly = true;
            this.Desconto.Width = 50;
            // 
            // Total
            // 
            this.Total.DataPropertyName = "Total";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = "0";
            this.Total.DefaultCellStyle = dataGridViewCellStyle4;
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 50;
            // 
            // txtVendedor
            // 
            this.txtVendedor.AccessibleDescription = "II";
            this.txtVendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendedor.Location = new System.Drawing.Point(106, 114);
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.Size = new System.Drawing.Size(99, 23);
            this.txtVendedor.TabIndex = 5;
            this.txtVendedor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVendedor_KeyPress);
            // 
            // txtNumero
            // 
            this.txtNumero.AccessibleDescription = "II";
            this.txtNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumero.Location = new System.Drawing.Point(106, 36);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(99, 23);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumero_KeyPress);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(11, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 23);
            this.label3.TabIndex = 2;
            this.label3.Text = "Vendedor (F11)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(11, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Número Pré-venda";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPesqProd
            // 
            this.btnPesqProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesqProd.Location = new System.Drawing.Point(267, 30);
            this.btnPesqProd.Name = "btnPesqProd";
            this.btnPesqProd.Size = new System.Drawing.Size(158, 23);
            this.btnPesqProd.TabIndex = 17;
            this.btnPesqProd.TabStop = false;
            this.btnPesqProd.Text = "F12 - Pesquisa ";
            this.btnPesqProd.UseVisualStyleBackColor = true;
            this.btnPesqProd.Click += new System.EventHandler(this.btnPesqProd_Click);
            // 
            // txtLote
            // 
            this.txtLote.Enabled = false;
            this.txtLote.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLote.Location = new System.Drawing.Point(197, 164);
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(87, 23);
            this.txtLote.TabIndex = 15;
            this.txtLote.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(146, 169);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 13);
            this.label16.TabIndex = 15;
            this.label16.Text = "Lote Prod";
            this.label16.Visible = false;
            // 
            // txtQuant
            // 
            this.txtQuant.AccessibleDescription = "II";
            this.txtQuant.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuant.Location = new System.Drawing.Point(58, 119);
            this.txtQuant.Name = "txtQuant";
            this.txtQuant.Size = new System.Drawing.Size(80, 23);
            this.txtQuant.TabIndex = 12;
            this.txtQuant.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuant_KeyDown);
            this.txtQuant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuant_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(5, 124);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 13);
            this.label12.TabIndex = 13;
            this.label12.Text = "Quant.";
            // 
            // txtTotal
            // 
            this.txtTotal.AccessibleDescription = "IN";
            this.txtTotal.BackColor = System.Drawing.Color.White;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Location = new System.Drawing.Point(210, 119);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(214, 23);
            this.txtTotal.TabIndex = 13;
            this.txtTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotal_KeyPress);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(147, 124);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "Total Item";
            // 
            // txtDesconto
            // 
            this.txtDesconto.AccessibleDescription = "IN";
            this.txtDesconto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesconto.Location = new System.Drawing.Point(210, 89);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Size = new System.Drawing.Size(87, 23);
            this.txtDesconto.TabIndex = 10;
            this.txtDesconto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDesconto_KeyDown);
            this.txtDesconto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDesconto_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(147, 94);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "Desconto $";
            // 
            // txtPreco
            // 
            this.txtPreco.AccessibleDescription = "IN";
            this.txtPreco.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPreco.Location = new System.Drawing.Point(58, 89);
            this.txtPreco.Name = "txtPreco";
            this.txtPreco.Size = new System.Drawing.Size(80, 23);
            this.txtPreco.TabIndex = 9;
            this.txtPreco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPreco_KeyDown);
            this.txtPreco.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreco_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(5, 94);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "Preço";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.Location = new System.Drawing.Point(58, 59);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(366, 23);
            this.txtDescricao.TabIndex = 8;
            // 
            // txtCodProd
            // 
            this.txtCodProd.AccessibleDescription = "";
            this.txtCodProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodProd.Location = new System.Drawing.Point(86, 30);
            this.txtCodProd.Name = "txtCodProd";
            this.txtCodProd.Size = new System.Drawing.Size(175, 23);
            this.txtCodProd.TabIndex = 7;
            this.txtCodProd.TextChanged += new System.EventHandler(this.txtCodProd_TextChanged);
            this.txtCodProd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodProd_KeyDown);
            this.txtCodProd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodProd_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(5, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Descrição";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(5, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Código(Alt+P)";
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.Blue;
            this.lblStatus.Location = new System.Drawing.Point(1187, 205);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(190, 23);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus.Visible = false;
            // 
            // txtTotG
            // 
            this.txtTotG.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtTotG.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotG.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotG.ForeColor = System.Drawing.Color.White;
            this.txtTotG.Location = new System.Drawing.Point(163, 34);
            this.txtTotG.Name = "txtTotG";
            this.txtTotG.ReadOnly = true;
            this.txtTotG.Size = new System.Drawing.Size(107, 22);
            this.txtTotG.TabIndex = 8;
            this.txtTotG.TabStop = false;
            this.txtTotG.Text = "0.00";
            this.txtTotG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(5, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 20);
            this.label15.TabIndex = 6;
            this.label15.Text = "Total Venda";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.funcoesToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1015, 24);
            this.menuStrip1.TabIndex = 36;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // funcoesToolStripMenuItem
            // 
            this.funcoesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gravarToolStripMenuItem,
            this.excluirToolStripMenuItem,
            this.pesquisarToolStripMenuItem,
            this.pBMToolStripMenuItem,
            this.pesquisaProdToolStripMenuItem,
            this.convenioToolStripMenuItem,
            this.refaturaToolStripMenuItem,
            this.receitasToolStripMenuItem,
            this.vendedorToolStripMenuItem,
            this.prodToolStripMenuItem,
            this.tolven,
            this.tolItens,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.histClienteToolStripMenuItem,
            this.zeraDescToolStripMenuItem,
            this.comprasConvToolStripMenuItem,
            this.pVenda2ToolStripMenuItem,
            this.pVenda3ToolStripMenuItem,
            this.pVenda4ToolStripMenuItem,
            this.cadClienteToolStripMenuItem,
            this.txtCodProdFocusToolStripMenuItem});
            this.funcoesToolStripMenuItem.Name = "funcoesToolStripMenuItem";
            this.funcoesToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.funcoesToolStripMenuItem.Text = "Funcoes";
            // 
            // gravarToolStripMenuItem
            // 
            this.gravarToolStripMenuItem.Name = "gravarToolStripMenuItem";
            this.gravarToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.gravarToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.gravarToolStripMenuItem.Text = "Gravar";
            this.gravarToolStripMenuItem.Click += new System.EventHandler(this.gravarToolStripMenuItem_Click);
            // 
            // excluirToolStripMenuItem
            // 
            this.excluirToolStripMenuItem.Name = "excluirToolStripMenuItem";
            this.excluirToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.excluirToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.excluirToolStripMenuItem.Text = "Excluir";
            this.excluirToolStripMenuItem.Click += new System.EventHandler(this.excluirToolStripMenuItem_Click);
            // 
            // pesquisarToolStripMenuItem
            // 
            this.pesquisarToolStripMenuItem.Name = "pesquisarToolStripMenuItem";
            this.pesquisarToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.pesquisarToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.pesquisarToolStripMenuItem.Text = "Pesquisar";
            this.pesquisarToolStripMenuItem.Click += new System.EventHandler(this.pesquisarToolStripMenuItem_Click);
            // 
            // pBMToolStripMenuItem
            // 
            this.pBMToolStripMenuItem.Name = "pBMToolStripMenuItem";
            this.pBMToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.pBMToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.pBMToolStripMenuItem.Text = "PBM";
            this.pBMToolStripMenuItem.Click += new System.EventHandler(this.pBMToolStripMenuItem_Click);
            // 
            // pesquisaProdToolStripMenuItem
            // 
            this.pesquisaProdToolStripMenuItem.Name = "pesquisaProdToolStripMenuItem";
            this.pesquisaProdToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.pesquisaProdToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.pesquisaProdToolStripMenuItem.Text = "PesquisaProd";
            this.pesquisaProdToolStripMenuItem.Click += new System.EventHandler(this.pesquisaProdToolStripMenuItem_Click);
            // 
            // convenioToolStripMenuItem
            // 
            this.convenioToolStripMenuItem.Name = "convenioToolStripMenuItem";
            this.convenioToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.convenioToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.convenioToolStripMenuItem.Text = "Convenio";
            this.convenioToolStripMenuItem.Click += new System.EventHandler(this.convenioToolStripMenuItem_Click);
            // 
            // refaturaToolStripMenuItem
            // 
            this.refaturaToolStripMenuItem.Name = "refaturaToolStripMenuItem";
            this.refaturaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.refaturaToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.refaturaToolStripMenuItem.Text = "Refatura";
            this.refaturaToolStripMenuItem.Click += new System.EventHandler(this.refaturaToolStripMenuItem_Click);
            // 
            // receitasToolStripMenuItem
            // 
            this.receitasToolStripMenuItem.Name = "receitasToolStripMenuItem";
            this.receitasToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.receitasToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.receitasToolStripMenuItem.Text = "Receitas";
            this.receitasToolStripMenuItem.Click += new System.EventHandler(this.receitasToolStripMenuItem_Click);
            // 
            // vendedorToolStripMenuItem
            // 
            this.vendedorToolStripMenuItem.Name = "vendedorToolStripMenuItem";
            this.vendedorToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.vendedorToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.vendedorToolStripMenuItem.Text = "Limpar";
            this.vendedorToolStripMenuItem.Click += new System.EventHandler(this.vendedorToolStripMenuItem_Click);
            // 
            // prodToolStripMenuItem
            // 
            this.prodToolStripMenuItem.Name = "prodToolStripMenuItem";
            this.prodToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Alt)));
            this.prodToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.prodToolStripMenuItem.Text = "Prod";
            this.prodToolStripMenuItem.Click += new System.EventHandler(this.prodToolStripMenuItem_Click);
            // 
            // tolven
            // 
            this.tolven.Name = "tolven";
            this.tolven.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.tolven.Size = new System.Drawing.Size(213, 22);
            this.tolven.Text = "Vendedor";
            this.tolven.Click += new System.EventHandler(this.tolven_Click);
            // 
            // tolItens
            // 
            this.tolItens.Name = "tolItens";
            this.tolItens.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Alt)));
            this.tolItens.Size = new System.Drawing.Size(213, 22);
            this.tolItens.Text = "toolStripMenuItem1";
            this.tolItens.Click += new System.EventHandler(this.tolItens_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(213, 22);
            this.toolStripMenuItem1.Text = "tolNomeCli";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem2.Size = new System.Drawing.Size(213, 22);
            this.toolStripMenuItem2.Text = "tolPesquisaCli";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Alt)));
            this.toolStripMenuItem3.Size = new System.Drawing.Size(213, 22);
            this.toolStripMenuItem3.Text = "tolTelefone";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // histClienteToolStripMenuItem
            // 
            this.histClienteToolStripMenuItem.Name = "histClienteToolStripMenuItem";
            this.histClienteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
            this.histClienteToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.histClienteToolStripMenuItem.Text = "HistCliente";
            this.histClienteToolStripMenuItem.Click += new System.EventHandler(this.histClienteToolStripMenuItem_Click);
            // 
            // zeraDescToolStripMenuItem
            // 
            this.zeraDescToolStripMenuItem.Name = "zeraDescToolStripMenuItem";
            this.zeraDescToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.zeraDescToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.zeraDescToolStripMenuItem.Text = "ZeraDesc";
            this.zeraDescToolStripMenuItem.Click += new System.EventHandler(this.zeraDescToolStripMenuItem_Click);
            // 
            // comprasConvToolStripMenuItem
            // 
            this.comprasConvToolStripMenuItem.Name = "comprasConvToolStripMenuItem";
            this.comprasConvToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
            this.comprasConvToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.comprasConvToolStripMenuItem.Text = "ComprasConv";
            this.comprasConvToolStripMenuItem.Click += new System.EventHandler(this.comprasConvToolStripMenuItem_Click);
            // 
            // pVenda2ToolStripMenuItem
            // 
            this.pVenda2ToolStripMenuItem.Name = "pVenda2ToolStripMenuItem";
            this.pVenda2ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.pVenda2ToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.pVenda2ToolStripMenuItem.Text = "PVenda2";
            this.pVenda2ToolStripMenuItem.Click += new System.EventHandler(this.pVenda2ToolStripMenuItem_Click);
            // 
            // pVenda3ToolStripMenuItem
            // 
            this.pVenda3ToolStripMenuItem.Name = "pVenda3ToolStripMenuItem";
            this.pVenda3ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.pVenda3ToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.pVenda3ToolStripMenuItem.Text = "PVenda3";
            this.pVenda3ToolStripMenuItem.Click += new System.EventHandler(this.pVenda3ToolStripMenuItem_Click);
            // 
            // pVenda4ToolStripMenuItem
            // 
            this.pVenda4ToolStripMenuItem.Name = "pVenda4ToolStripMenuItem";
            this.pVenda4ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.pVenda4ToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.pVenda4ToolStripMenuItem.Text = "PVenda4";
            this.pVenda4ToolStripMenuItem.Click += new System.EventHandler(this.pVenda4ToolStripMenuItem_Click);
            // 
            // cadClienteToolStripMenuItem
            // 
            this.cadClienteToolStripMenuItem.Name = "cadClienteToolStripMenuItem";
            this.cadClienteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Alt)));
            this.cadClienteToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.cadClienteToolStripMenuItem.Text = "CadCliente";
            this.cadClienteToolStripMenuItem.Click += new System.EventHandler(this.cadClienteToolStripMenuItem_Click);
            // 
            // txtCodProdFocusToolStripMenuItem
            // 
            this.txtCodProdFocusToolStripMenuItem.Name = "txtCodProdFocusToolStripMenuItem";
            this.txtCodProdFocusToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Alt)));
            this.txtCodProdFocusToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.txtCodProdFocusToolStripMenuItem.Text = "txtCodProdFocus";
            this.txtCodProdFocusToolStripMenuItem.Click += new System.EventHandler(this.txtCodProdFocusToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.lblTitulo);
            this.panel2.Location = new System.Drawing.Point(-2, -9);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(304, 36);
            this.panel2.TabIndex = 5;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Location = new System.Drawing.Point(23, 1);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(253, 35);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Convênio";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtParc
            // 
            this.txtParc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParc.Location = new System.Drawing.Point(60, 74);
            this.txtParc.MaxLength = 5;
            this.txtParc.Name = "txtParc";
            this.txtParc.Size = new System.Drawing.Size(50, 26);
            this.txtParc.TabIndex = 31;
            this.txtParc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtParc_KeyPress);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(4, 80);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(39, 16);
            this.label17.TabIndex = 2;
            this.label17.Text = "Parc.";
            // 
            // txtCodConv
            // 
            this.txtCodConv.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodConv.Location = new System.Drawing.Point(60, 33);
            this.txtCodConv.MaxLength = 30;
            this.txtCodConv.Name = "txtCodConv";
            this.txtCodConv.Size = new System.Drawing.Size(193, 26);
            this.txtCodConv.TabIndex = 30;
            this.txtCodConv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodConv_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(4, 39);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 16);
            this.label13.TabIndex = 0;
            this.label13.Text = "Código";
            // 
            // grpPBM
            // 
            this.grpPBM.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpPBM.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.grpPBM.Controls.Add(this.pctPec);
            this.grpPBM.Controls.Add(this.btnTeste);
            this.grpPBM.Controls.Add(this.pctFuncional);
            this.grpPBM.Controls.Add(this.pctTrn);
            this.grpPBM.Controls.Add(this.pctEPharma);
            this.grpPBM.Controls.Add(this.pctVidaLink);
            this.grpPBM.Controls.Add(this.pctOrizon);
            this.grpPBM.Controls.Add(this.pctPharmaS);
            this.grpPBM.Controls.Add(this.pctFP);
            this.grpPBM.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpPBM.Location = new System.Drawing.Point(110, 13);
            this.grpPBM.Name = "grpPBM";
            this.grpPBM.Size = new System.Drawing.Size(434, 242);
            // 
            // 
            // 
            this.grpPBM.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.GroupBackgroundGradient;
            this.grpPBM.Style.BackColorGradientAngle = 90;
            this.grpPBM.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.GroupBackground;
            this.grpPBM.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPBM.Style.BorderBottomWidth = 1;
            this.grpPBM.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.GroupBorder;
            this.grpPBM.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPBM.Style.BorderLeftWidth = 1;
            this.grpPBM.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPBM.Style.BorderRightWidth = 1;
            this.grpPBM.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPBM.Style.BorderTopWidth = 1;
            this.grpPBM.Style.CornerDiameter = 4;
            this.grpPBM.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpPBM.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpPBM.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.GroupText;
            this.grpPBM.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.grpPBM.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.grpPBM.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpPBM.TabIndex = 42;
            this.grpPBM.Tag = "NC";
            this.grpPBM.Visible = false;
            // 
            // pctPec
            // 
            this.pctPec.Image = global::Balcao.Properties.Resources.PEC;
            this.pctPec.Location = new System.Drawing.Point(3, 176);
            this.pctPec.Name = "pctPec";
            this.pctPec.Size = new System.Drawing.Size(185, 50);
            this.pctPec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctPec.TabIndex = 8;
            this.pctPec.TabStop = false;
            this.pctPec.Tag = "NC";
            this.pctPec.Click += new System.EventHandler(this.pctPec_Click);
            // 
            // btnTeste
            // 
            this.btnTeste.Location = new System.Drawing.Point(172, 120);
            this.btnTeste.Name = "btnTeste";
            this.btnTeste.Size = new System.Drawing.Size(12, 22);
            this.btnTeste.TabIndex = 7;
            this.btnTeste.Text = "button1";
            this.btnTeste.UseVisualStyleBackColor = true;
            this.btnTeste.Visible = false;
            this.btnTeste.Click += new System.EventHandler(this.btnTeste_Click);
            // 
            // pctFuncional
            // 
            this.pctFuncional.Image = ((System.Drawing.Image)(resources.GetObject("pctFuncional.Image")));
            this.pctFuncional.Location = new System.Drawing.Point(194, 176);
            this.pctFuncional.Name = "pctFuncional";
            this.pctFuncional.Size = new System.Drawing.Size(212, 50);
            this.pctFuncional.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctFuncional.TabIndex = 6;
            this.pctFuncional.TabStop = false;
            this.pctFuncional.Tag = "NC";
            this.pctFuncional.Click += new System.EventHandler(this.pctFuncional_Click);
            // 
            // pctTrn
            // 
            this.pctTrn.Image = ((System.Drawing.Image)(resources.GetObject("pctTrn.Image")));
            this.pctTrn.Location = new System.Drawing.Point(194, 120);
            this.pctTrn.Name = "pctTrn";
            this.pctTrn.Size = new System.Drawing.Size(212, 50);
            this.pctTrn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctTrn.TabIndex = 5;
            this.pctTrn.TabStop = false;
            this.pctTrn.Tag = "NC";
            this.pctTrn.Click += new System.EventHandler(this.pctTrn_Click);
            // 
            // pctEPharma
            // 
            this.pctEPharma.Image = ((System.Drawing.Image)(resources.GetObject("pctEPharma.Image")));
            this.pctEPharma.Location = new System.Drawing.Point(3, 64);
            this.pctEPharma.Name = "pctEPharma";
            this.pctEPharma.Size = new System.Drawing.Size(185, 50);
            this.pctEPharma.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctEPharma.TabIndex = 1;
            this.pctEPharma.TabStop = false;
            this.pctEPharma.Tag = "NC";
            this.pctEPharma.Click += new System.EventHandler(this.pctEPharma_Click);
            // 
            // pctVidaLink
            // 
            this.pctVidaLink.Image = ((System.Drawing.Image)(resources.GetObject("pctVidaLink.Image")));
            this.pctVidaLink.Location = new System.Drawing.Point(194, 64);
            this.pctVidaLink.Name = "pctVidaLink";
            this.pctVidaLink.Size = new System.Drawing.Size(141, 50);
            this.pctVidaLink.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctVidaLink.TabIndex = 4;
            this.pctVidaLink.TabStop = false;
            this.pctVidaLink.Tag = "NC";
            this.pctVidaLink.Click += new System.EventHandler(this.pctVidaLink_Click);
            // 
            // pctOrizon
            // 
            this.pctOrizon.Image = ((System.Drawing.Image)(resources.GetObject("pctOrizon.Image")));
            this.pctOrizon.Location = new System.Drawing.Point(3, 8);
            this.pctOrizon.Name = "pctOrizon";
            this.pctOrizon.Size = new System.Drawing.Size(185, 50);
            this.pctOrizon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctOrizon.TabIndex = 0;
            this.pctOrizon.TabStop = false;
            this.pctOrizon.Tag = "NC";
            this.pctOrizon.Click += new System.EventHandler(this.pctOrizon_Click);
            // 
            // pctPharmaS
            // 
            this.pctPharmaS.Image = ((System.Drawing.Image)(resources.GetObject("pctPharmaS.Image")));
            this.pctPharmaS.Location = new System.Drawing.Point(194, 8);
            this.pctPharmaS.Name = "pctPharmaS";
            this.pctPharmaS.Size = new System.Drawing.Size(141, 50);
            this.pctPharmaS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctPharmaS.TabIndex = 3;
            this.pctPharmaS.TabStop = false;
            this.pctPharmaS.Tag = "NC";
            this.pctPharmaS.Click += new System.EventHandler(this.pctPharmaS_Click);
            // 
            // pctFP
            // 
            this.pctFP.Image = ((System.Drawing.Image)(resources.GetObject("pctFP.Image")));
            this.pctFP.Location = new System.Drawing.Point(3, 120);
            this.pctFP.Name = "pctFP";
            this.pctFP.Size = new System.Drawing.Size(185, 50);
            this.pctFP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctFP.TabIndex = 2;
            this.pctFP.TabStop = false;
            this.pctFP.Tag = "NC";
            this.pctFP.Click += new System.EventHandler(this.pctFP_Click);
            // 
            // gpConvenio
            // 
            this.gpConvenio.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpConvenio.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gpConvenio.Controls.Add(this.panel2);
            this.gpConvenio.Controls.Add(this.txtCodConv);
            this.gpConvenio.Controls.Add(this.txtParc);
            this.gpConvenio.Controls.Add(this.label13);
            this.gpConvenio.Controls.Add(this.label17);
            this.gpConvenio.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpConvenio.Location = new System.Drawing.Point(468, 206);
            this.gpConvenio.Name = "gpConvenio";
            this.gpConvenio.Size = new System.Drawing.Size(298, 137);
            // 
            // 
            // 
            this.gpConvenio.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.GroupBackgroundGradient;
            this.gpConvenio.Style.BackColorGradientAngle = 90;
            this.gpConvenio.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.GroupBackground;
            this.gpConvenio.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpConvenio.Style.BorderBottomWidth = 1;
            this.gpConvenio.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.GroupBorder;
            this.gpConvenio.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpConvenio.Style.BorderLeftWidth = 1;
            this.gpConvenio.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpConvenio.Style.BorderRightWidth = 1;
            this.gpConvenio.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpConvenio.Style.BorderTopWidth = 1;
            this.gpConvenio.Style.CornerDiameter = 4;
            this.gpConvenio.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpConvenio.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpConvenio.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.GroupText;
            this.gpConvenio.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpConvenio.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpConvenio.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpConvenio.TabIndex = 43;
            this.gpConvenio.Visible = false;
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.IsMaximized = false;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.tolGravar,
            this.btnPagamento,
            this.tolPesquisa,
            this.tolPBM,
            this.tolConv,
            this.TolRefaturar,
            this.tolReceita,
            this.BtnDevolucao,
            this.tolExcluir,
            this.btnOrcamento,
            this.btnImsClUP,
            this.tolSair,
            this.btnAjuda});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1015, 73);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 44;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "(F5)Limpar";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // tolGravar
            // 
            this.tolGravar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tolGravar.Image = ((System.Drawing.Image)(resources.GetObject("tolGravar.Image")));
            this.tolGravar.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolGravar.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tolGravar.Name = "tolGravar";
            this.tolGravar.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
