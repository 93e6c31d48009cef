namespace Soldaren
{
    partial class FrmPrincipal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrincipal));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tolCadastros = new System.Windows.Forms.ToolStripMenuItem();
            this.emailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.empresaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.produtosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grupoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grupoDePreçosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linhaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.principioAtivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tipoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.produtoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemProdPrecif = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnProdAltPrecos = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCadFabricante = new System.Windows.Forms.ToolStripMenuItem();
            this.alteraçãoPreçoNotaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alteraçãoPreçoNFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pessoaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutsDeEtiquetasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuariosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vendedoresToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.grupoMetasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vendedoresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grupoVendaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beneficiosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.financeiroToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.centroCustoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.permissoesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tolCompras = new System.Windows.Forms.ToolStripMenuItem();
            this.sugestãoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emitirPedidoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.entradaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conferirNotaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.entradaPedidoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notaManualEntradaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tolEstoque = new System.Windows.Forms.ToolStripMenuItem();
            this.alterarProdutoAgrupadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verificarExcessosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excessosPeriodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.movimentacaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.devolucaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.financeiroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contasAPagarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contasAReceberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fluxoDeCaixaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoVendasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fechaCaixaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.administracaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.relatoriosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.criarRelatorioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logReplicacaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.geradorRelatorioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSpedFiscal = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSpedContrib = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tolLogin = new System.Windows.Forms.ToolStripLabel();
            this.tolAtuEmpresa = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.cmbEmpresa = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tolStMenu = new System.Windows.Forms.ToolStripButton();
            this.lblVersao = new System.Windows.Forms.ToolStripLabel();
            this.btnExcluirG = new System.Windows.Forms.Button();
            this.TimerPopUp = new System.Windows.Forms.Timer(this.components);
            this.btnMens = new System.Windows.Forms.Button();
            this.contextGeral = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.excellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enviarEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.contextGeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuStrip1.BackgroundImage")));
            this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolCadastros,
            this.tolCompras,
            this.tolEstoque,
            this.movimentacaoToolStripMenuItem,
            this.financeiroToolStripMenuItem,
            this.administracaoToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tolCadastros
            // 
            this.tolCadastros.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emailToolStripMenuItem,
            this.empresaToolStripMenuItem,
            this.produtosToolStripMenuItem,
            this.pessoaToolStripMenuItem,
            this.layoutsDeEtiquetasToolStripMenuItem,
            this.usuariosToolStripMenuItem,
            this.vendedoresToolStripMenuItem1,
            this.beneficiosToolStripMenuItem,
            this.financeiroToolStripMenuItem1,
            this.permissoesToolStripMenuItem});
            this.tolCadastros.Name = "tolCadastros";
            this.tolCadastros.Size = new System.Drawing.Size(71, 20);
            this.tolCadastros.Text = "Cadastros";
            // 
            // emailToolStripMenuItem
            // 
            this.emailToolStripMenuItem.AccessibleDescription = "Soldaren.frmCadEmail";
            this.emailToolStripMenuItem.Name = "emailToolStripMenuItem";
            this.emailToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.emailToolStripMenuItem.Text = "Email";
            this.emailToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // empresaToolStripMenuItem
            // 
            this.empresaToolStripMenuItem.AccessibleDescription = "Soldaren.frmEmpresa";
            this.empresaToolStripMenuItem.Name = "empresaToolStripMenuItem";
            this.empresaToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.empresaToolStripMenuItem.Text = "Empresa";
            this.empresaToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // produtosToolStripMenuItem
            // 
            this.produtosToolStripMenuItem.AccessibleDescription = "";
            this.produtosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.grupoToolStripMenuItem,
            this.grupoDePreçosToolStripMenuItem,
            this.linhaToolStripMenuItem,
            this.principioAtivoToolStripMenuItem,
            this.tipoToolStripMenuItem,
            this.produtoToolStripMenuItem,
            this.menuItemProdPrecif,
            this.menuItem,
            this.btnProdAltPrecos,
            this.btnCadFabricante,
            this.alteraçãoPreçoNotaToolStripMenuItem,
            this.alteraçãoPreçoNFToolStripMenuItem});
            this.produtosToolStripMenuItem.Name = "produtosToolStripMenuItem";
            this.produtosToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.produtosToolStripMenuItem.Text = "Produtos";
            // 
            // grupoToolStripMenuItem
            // 
            this.grupoToolStripMenuItem.AccessibleDescription = "Soldaren.Produtos.frmProdGrupo";
            this.grupoToolStripMenuItem.Name = "grupoToolStripMenuItem";
            this.grupoToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.grupoToolStripMenuItem.Text = "Grupo";
            this.grupoToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // grupoDePreçosToolStripMenuItem
            // 
            this.grupoDePreçosToolStripMenuItem.AccessibleDescription = "Soldaren.Produtos.FrmProdGrupoPreco";
            this.grupoDePreçosToolStripMenuItem.Name = "grupoDePreçosToolStripMenuItem";
            this.grupoDePreçosToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.grupoDePreçosToolStripMenuItem.Text = "Grupo de Preços";
            this.grupoDePreçosToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // linhaToolStripMenuItem
            // 
            this.linhaToolStripMenuItem.AccessibleDescription = "Soldaren.Produtos.frmProdLinha";
            this.linhaToolStripMenuItem.Name = "linhaToolStripMenuItem";
            this.linhaToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.linhaToolStripMenuItem.Text = "Linha";
            this.linhaToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // principioAtivoToolStripMenuItem
            // 
            this.principioAtivoToolStripMenuItem.AccessibleDescription = "Soldaren.Produtos.frmProdPrincAtivo";
            this.principioAtivoToolStripMenuItem.Name = "principioAtivoToolStripMenuItem";
            this.principioAtivoToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.principioAtivoToolStripMenuItem.Text = "Principio Ativo";
            this.principioAtivoToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // tipoToolStripMenuItem
            // 
            this.tipoToolStripMenuItem.AccessibleDescription = "Soldaren.Produtos.frmProdTipo";
            this.tipoToolStripMenuItem.Name = "tipoToolStripMenuItem";
            this.tipoToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.tipoToolStripMenuItem.Text = "Tipo";
            this.tipoToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // produtoToolStripMenuItem
            // 
            this.produtoToolStripMenuItem.AccessibleDescription = "Soldaren.Produtos.frmProduto";
            this.produtoToolStripMenuItem.Name = "produtoToolStripMenuItem";
            this.produtoToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.produtoToolStripMenuItem.Text = "Produto";
            this.produtoToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // menuItemProdPrecif
            // 
            this.menuItemProdPrecif.AccessibleDescription = "Soldaren.Produtos.frmProdPrecificacao";
            this.menuItemProdPrecif.Name = "menuItemProdPrecif";
            this.menuItemProdPrecif.Size = new System.Drawing.Size(206, 22);
            this.menuItemProdPrecif.Text = "Precificação";
            this.menuItemProdPrecif.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // menuItem
            // 
            this.menuItem.AccessibleDescription = "Soldaren.Produtos.frmProdAltGlobal";
            this.menuItem.Name = "menuItem";
            this.menuItem.Size = new System.Drawing.Size(206, 22);
            this.menuItem.Text = "Alteração Global";
            this.menuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // btnProdAltPrecos
            // 
            this.btnProdAltPrecos.AccessibleDescription = "Soldaren.Produtos.frmProdAltPrecos";
            this.btnProdAltPrecos.Name = "btnProdAltPrecos";
            this.btnProdAltPrecos.Size = new System.Drawing.Size(206, 22);
            this.btnProdAltPrecos.Text = "Alteração Preços";
            this.btnProdAltPrecos.Click += new System.EventHandler(this.btnProdAltPrecos_Click);
            // 
            // btnCadFabricante
            // 
            this.btnCadFabricante.Name = "btnCadFabricante";
            this.btnCadFabricante.Size = new System.Drawing.Size(206, 22);
            this.btnCadFabricante.Text = "Fabricante";
            this.btnCadFabricante.Click += new System.EventHandler(this.btnCadFabricante_Click);
            // 
            // alteraçãoPreçoNotaToolStripMenuItem
            // 
            this.alteraçãoPreçoNotaToolStripMenuItem.AccessibleDescription = "Soldaren.Produtos.frmProdAltMargens";
            this.alteraçãoPreçoNotaToolStripMenuItem.Name = "alteraçãoPreçoNotaToolStripMenuItem";
            this.alteraçãoPreçoNotaToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.alteraçãoPreçoNotaToolStripMenuItem.Text = "Alteração Preço Margens";
            this.alteraçãoPreçoNotaToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // alteraçãoPreçoNFToolStripMenuItem
            // 
            this.alteraçãoPreçoNFToolStripMenuItem.AccessibleDescription = "Soldaren.Produtos.frmProdAltPrecosGlobal";
            this.alteraçãoPreçoNFToolStripMenuItem.Name = "alteraçãoPreçoNFToolStripMenuItem";
            this.alteraçãoPreçoNFToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.alteraçãoPreçoNFToolStripMenuItem.Text = "Alteração Preço NF";
            this.alteraçãoPreçoNFToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // pessoaToolStripMenuItem
            // 
            this.pessoaToolStripMenuItem.AccessibleDescription = "Balcao.FrmCadPessoa";
            this.pessoaToolStripMenuItem.Name = "pessoaToolStripMenuItem";
            this.pessoaToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.pessoaToolStripMenuItem.Text = "Pessoa";
            this.pessoaToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // layoutsDeEtiquetasToolStripMenuItem
            // 
            this.layoutsDeEtiquetasToolStripMenuItem.AccessibleDescription = "Soldaren.FrmCadLEtiq";
            this.layoutsDeEtiquetasToolStripMenuItem.Name = "layoutsDeEtiquetasToolStripMenuItem";
            this.layoutsDeEtiquetasToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.layoutsDeEtiquetasToolStripMenuItem.Text = "Layouts de Etiquetas";
            this.layoutsDeEtiquetasToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // usuariosToolStripMenuItem
            // 
            this.usuariosToolStripMenuItem.AccessibleDescription = "Soldaren.frmUsuario";
            this.usuariosToolStripMenuItem.Name = "usuariosToolStripMenuItem";
            this.usuariosToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.usuariosToolStripMenuItem.Text = "Usuarios";
            this.usuariosToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // vendedoresToolStripMenuItem1
            // 
            this.vendedoresToolStripMenuItem1.AccessibleDescription = "";
            this.vendedoresToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.grupoMetasToolStripMenuItem,
            this.vendedoresToolStripMenuItem,
            this.grupoVendaToolStripMenuItem});
            this.vendedoresToolStripMenuItem1.Name = "vendedoresToolStripMenuItem1";
            this.vendedoresToolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.vendedoresToolStripMenuItem1.Text = "Vendedores";
            // 
            // grupoMetasToolStripMenuItem
            // 
            this.grupoMetasToolStripMenuItem.AccessibleDescription = "Soldaren.FrmGrupoMeta";
            this.grupoMetasToolStripMenuItem.Name = "grupoMetasToolStripMenuItem";
            this.grupoMetasToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.grupoMetasToolStripMenuItem.Text = "Grupo Metas";
            this.grupoMetasToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // vendedoresToolStripMenuItem
            // 
            this.vendedoresToolStripMenuItem.AccessibleDescription = "Soldaren.frmVendedor";
            this.vendedoresToolStripMenuItem.Name = "vendedoresToolStripMenuItem";
            this.vendedoresToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.vendedoresToolStripMenuItem.Text = "Vendedores";
            this.vendedoresToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // grupoVendaToolStripMenuItem
            // 
            this.grupoVendaToolStripMenuItem.AccessibleDescription = "Soldaren.FrmGrupoVenda";
            this.grupoVendaToolStripMenuItem.Name = "grupoVendaToolStripMenuItem";
            this.grupoVendaToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.grupoVendaToolStripMenuItem.Text = "Grupo Venda";
            this.grupoVendaToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // beneficiosToolStripMenuItem
            // 
            this.beneficiosToolStripMenuItem.AccessibleDescription = "Soldaren.FrmCadBeneficio";
            this.beneficiosToolStripMenuItem.Name = "beneficiosToolStripMenuItem";
            this.beneficiosToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.beneficiosToolStripMenuItem.Text = "Beneficios";
            this.beneficiosToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // financeiroToolStripMenuItem1
            // 
            this.financeiroToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.centroCustoToolStripMenuItem});
            this.financeiroToolStripMenuItem1.Name = "financeiroToolStripMenuItem1";
            this.financeiroToolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.financeiroToolStripMenuItem1.Text = "Financeiro";
            // 
            // centroCustoToolStripMenuItem
            // 
            this.centroCustoToolStripMenuItem.AccessibleDescription = "Soldaren.Financeiro.frmCadCentroCusto";
            this.centroCustoToolStripMenuItem.Name = "centroCustoToolStripMenuItem";
            this.centroCustoToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.centroCustoToolStripMenuItem.Text = "Centro Custo";
            this.centroCustoToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // permissoesToolStripMenuItem
            // 
            this.permissoesToolStripMenuItem.AccessibleDescription = "Soldaren.FrmPermissoes";
            this.permissoesToolStripMenuItem.Name = "permissoesToolStripMenuItem";
            this.permissoesToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.permissoesToolStripMenuItem.Text = "Permissoes";
            this.permissoesToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // tolCompras
            // 
            this.tolCompras.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sugestãoToolStripMenuItem,
            this.emitirPedidoToolStripMenuItem1,
            this.entradaToolStripMenuItem});
            this.tolCompras.Name = "tolCompras";
            this.tolCompras.Size = new System.Drawing.Size(67, 20);
            this.tolCompras.Text = "Compras";
            // 
            // sugestãoToolStripMenuItem
            // 
            this.sugestãoToolStripMenuItem.AccessibleDescription = "EvveTiaras.FrmSugestao";
            this.sugestãoToolStripMenuItem.Name = "sugestãoToolStripMenuItem";
            this.sugestãoToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.sugestãoToolStripMenuItem.Text = "Sugestão";
            this.sugestãoToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // emitirPedidoToolStripMenuItem1
            // 
            this.emitirPedidoToolStripMenuItem1.AccessibleDescription = "EvveTiaras.FrmEmitirPedido";
            this.emitirPedidoToolStripMenuItem1.Name = "emitirPedidoToolStripMenuItem1";
            this.emitirPedidoToolStripMenuItem1.Size = new System.Drawing.Size(145, 22);
            this.emitirPedidoToolStripMenuItem1.Text = "Emitir Pedido";
            this.emitirPedidoToolStripMenuItem1.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // entradaToolStripMenuItem
            // 
            this.entradaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conferirNotaToolStripMenuItem,
            this.entradaPedidoToolStripMenuItem,
            this.notaManualEntradaToolStripMenuItem});
            this.entradaToolStripMenuItem.Name = "entradaToolStripMenuItem";
            this.entradaToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.entradaToolStripMenuItem.Text = "Entrada";
            // 
            // conferirNotaToolStripMenuItem
            // 
            this.conferirNotaToolStripMenuItem.AccessibleDescription = "Balcao.Notas.FrmNfConferencia";
            this.conferirNotaToolStripMenuItem.Name = "conferirNotaToolStripMenuItem";
            this.conferirNotaToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.conferirNotaToolStripMenuItem.Text = "Conferir Nota";
            this.conferirNotaToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // entradaPedidoToolStripMenuItem
            // 
            this.entradaPedidoToolStripMenuItem.AccessibleDescription = "Balcao.Notas.frmPedidoEntradaNF";
            this.entradaPedidoToolStripMenuItem.Name = "entradaPedidoToolStripMenuItem";
            this.entradaPedidoToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.entradaPedidoToolStripMenuItem.Text = "Entrada Pedido";
            this.entradaPedidoToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // notaManualEntradaToolStripMenuItem
            // 
            this.notaManualEntradaToolStripMenuItem.Name = "notaManualEntradaToolStripMenuItem";
            this.notaManualEntradaToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.notaManualEntradaToolStripMenuItem.Text = "Nota Manual Entrada";
            this.notaManualEntradaToolStripMenuItem.Click += new System.EventHandler(this.notaManualEntradaToolStripMenuItem_Click);
            // 
            // tolEstoque
            // 
            this.tolEstoque.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alterarProdutoAgrupadoToolStripMenuItem,
            this.verificarExcessosToolStripMenuItem,
            this.excessosPeriodoToolStripMenuItem});
            this.tolEstoque.Name = "tolEstoque";
            this.tolEstoque.Size = new System.Drawing.Size(61, 20);
            this.tolEstoque.Text = "Estoque";
            // 
            // alterarProdutoAgrupadoToolStripMenuItem
            // 
            this.alterarProdutoAgrupadoToolStripMenuItem.Name = "alterarProdutoAgrupadoToolStripMenuItem";
            this.alterarProdutoAgrupadoToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.alterarProdutoAgrupadoToolStripMenuItem.Text = "Alterar Produto Agrupado";
            this.alterarProdutoAgrupadoToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // verificarExcessosToolStripMenuItem
            // 
            this.verificarExcessosToolStripMenuItem.AccessibleDescription = "Soldaren.Produtos.frmVizTrans";
            this.verificarExcessosToolStripMenuItem.Name = "verificarExcessosToolStripMenuItem";
            this.verificarExcessosToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.verificarExcessosToolStripMenuItem.Text = "Verificar Excessos";
            this.verificarExcessosToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // excessosPeriodoToolStripMenuItem
            // 
            this.excessosPeriodoToolStripMenuItem.AccessibleDescription = "Soldaren.Estoque.FrmExcessosLoja";
            this.excessosPeriodoToolStripMenuItem.Name = "excessosPeriodoToolStripMenuItem";
            this.excessosPeriodoToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.excessosPeriodoToolStripMenuItem.Text = "Excessos Periodo";
            this.excessosPeriodoToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // movimentacaoToolStripMenuItem
            // 
            this.movimentacaoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.devolucaoToolStripMenuItem});
            this.movimentacaoToolStripMenuItem.Name = "movimentacaoToolStripMenuItem";
            this.movimentacaoToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.movimentacaoToolStripMenuItem.Text = "Venda";
            this.movimentacaoToolStripMenuItem.Click += new System.EventHandler(this.movimentacaoToolStripMenuItem_Click);
            // 
            // devolucaoToolStripMenuItem
            // 
            this.devolucaoToolStripMenuItem.AccessibleDescription = "Balcao.MDIPrincipal";
            this.devolucaoToolStripMenuItem.AccessibleName = "1";
            this.devolucaoToolStripMenuItem.Name = "devolucaoToolStripMenuItem";
            this.devolucaoToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.devolucaoToolStripMenuItem.Text = "Balcao";
            this.devolucaoToolStripMenuItem.Click += new System.EventHandler(this.devolucaoToolStripMenuItem_Click_1);
            // 
            // financeiroToolStripMenuItem
            // 
            this.financeiroToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contasAPagarToolStripMenuItem,
            this.contasAReceberToolStripMenuItem,
            this.fluxoDeCaixaToolStripMenuItem,
            this.notasToolStripMenuItem,
            this.infoVendasToolStripMenuItem,
            this.fechaCaixaToolStripMenuItem});
            this.financeiroToolStripMenuItem.Name = "financeiroToolStripMenuItem";
            this.financeiroToolStripMenuItem.Size = new System.Drawing.Size(74, 20);
            this.financeiroToolStripMenuItem.Text = "Financeiro";
            // 
            // contasAPagarToolStripMenuItem
            // 
            this.contasAPagarToolStripMenuItem.AccessibleDescription = "Balcao.Financeiro.frmContasAPagar";
            this.contasAPagarToolStripMenuItem.AccessibleName = "1";
            this.contasAPagarToolStripMenuItem.Name = "contasAPagarToolStripMenuItem";
            this.contasAPagarToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.contasAPagarToolStripMenuItem.Text = "Contas a Pagar";
            this.contasAPagarToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // contasAReceberToolStripMenuItem
            // 
            this.contasAReceberToolStripMenuItem.AccessibleDescription = "Soldaren.Financeiro.frmContasAReceber";
            this.contasAReceberToolStripMenuItem.AccessibleName = "1";
            this.contasAReceberToolStripMenuItem.Name = "contasAReceberToolStripMenuItem";
            this.contasAReceberToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.contasAReceberToolStripMenuItem.Text = "Contas a Receber";
            this.contasAReceberToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // fluxoDeCaixaToolStripMenuItem
            // 
            this.fluxoDeCaixaToolStripMenuItem.AccessibleDescription = "Soldaren.Financeiro.FrmFluxo";
            this.fluxoDeCaixaToolStripMenuItem.AccessibleName = "1";
            this.fluxoDeCaixaToolStripMenuItem.Name = "fluxoDeCaixaToolStripMenuItem";
            this.fluxoDeCaixaToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.fluxoDeCaixaToolStripMenuItem.Text = "Fluxo de Caixa";
            this.fluxoDeCaixaToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // notasToolStripMenuItem
            // 
            this.notasToolStripMenuItem.AccessibleDescription = "Balcao.Notas.frmNFEntrada";
            this.notasToolStripMenuItem.Name = "notasToolStripMenuItem";
            this.notasToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.notasToolStripMenuItem.Text = "Notas";
            this.notasToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // infoVendasToolStripMenuItem
            // 
            this.infoVendasToolStripMenuItem.AccessibleDescription = "Balcao.FrmInfoVendedores";
            this.infoVendasToolStripMenuItem.AccessibleName = "1";
            this.infoVendasToolStripMenuItem.Name = "infoVendasToolStripMenuItem";
            this.infoVendasToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.infoVendasToolStripMenuItem.Text = "Info Vendas";
            this.infoVendasToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // fechaCaixaToolStripMenuItem
            // 
            this.fechaCaixaToolStripMenuItem.AccessibleDescription = "Balcao.Restrito.FrmFechamentoOperadorNovo";
            this.fechaCaixaToolStripMenuItem.AccessibleName = "1";
            this.fechaCaixaToolStripMenuItem.Name = "fechaCaixaToolStripMenuItem";
            this.fechaCaixaToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.fechaCaixaToolStripMenuItem.Text = "Fecha Caixa";
            this.fechaCaixaToolStripMenuItem.Click += new System.EventHandler(this.fechaCaixaToolStripMenuItem_Click);
            // 
            // administracaoToolStripMenuItem
            // 
            this.administracaoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.relatoriosToolStripMenuItem,
            this.criarRelatorioToolStripMenuItem,
            this.logReplicacaoToolStripMenuItem,
            this.geradorRelatorioToolStripMenuItem,
            this.btnSpedFiscal,
            this.btnSpedContrib});
            this.administracaoToolStripMenuItem.Name = "administracaoToolStripMenuItem";
            this.administracaoToolStripMenuItem.Size = new System.Drawing.Size(96, 20);
            this.administracaoToolStripMenuItem.Text = "Administração";
            // 
            // relatoriosToolStripMenuItem
            // 
            this.relatoriosToolStripMenuItem.AccessibleDescription = "EvveTia.Classes.Forms.Report.frmViewReport";
            this.relatoriosToolStripMenuItem.Name = "relatoriosToolStripMenuItem";
            this.relatoriosToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.relatoriosToolStripMenuItem.Text = "Relatorios";
            this.relatoriosToolStripMenuItem.Click += new System.EventHandler(this.relatoriosToolStripMenuItem_Click);
            // 
            // criarRelatorioToolStripMenuItem
            // 
            this.criarRelatorioToolStripMenuItem.Name = "criarRelatorioToolStripMenuItem";
            this.criarRelatorioToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.criarRelatorioToolStripMenuItem.Text = "Criar Relatorio";
            this.criarRelatorioToolStripMenuItem.Click += new System.EventHandler(this.criarRelatorioToolStripMenuItem_Click);
            // 
            // logReplicacaoToolStripMenuItem
            // 
            this.logReplicacaoToolStripMenuItem.AccessibleDescription = "Soldaren.FrmVizReplic";
            this.logReplicacaoToolStripMenuItem.Name = "logReplicacaoToolStripMenuItem";
            this.logReplicacaoToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.logReplicacaoToolStripMenuItem.Text = "Log Replicacao";
            this.logReplicacaoToolStripMenuItem.Click += new System.EventHandler(this.ItemMenuClic_Click);
            // 
            // geradorRelatorioToolStripMenuItem
            // 
            this.geradorRelatorioToolStripMenuItem.Name = "geradorRelatorioToolStripMenuItem";
            this.geradorRelatorioToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.geradorRelatorioToolStripMenuItem.Text = "Gerador Relatorio";
            this.geradorRelatorioToolStripMenuItem.Click += new System.EventHandler(this.geradorRelatorioToolStripMenuItem_Click);
            // 
            // btnSpedFiscal
            // 
            this.btnSpedFiscal.Name = "btnSpedFiscal";
            this.btnSpedFiscal.Size = new System.Drawing.Size(177, 22);
            this.btnSpedFiscal.Text = "Sped Fiscal";
            this.btnSpedFiscal.Click += new System.EventHandler(this.btnSpedFiscal_Click);
            // 
            // btnSpedContrib
            // 
            this.btnSpedContrib.Name = "btnSpedContrib";
            this.btnSpedContrib.Size = new System.Drawing.Size(177, 22);
            this.btnSpedContrib.Text = "Sped Contribuições";
            this.btnSpedContrib.Click += new System.EventHandler(this.btnSpedContrib_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AllowItemReorder = true;
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.White;
            this.toolStrip2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tolLogin,
            this.tolAtuEmpresa,
            this.toolStripLabel3});
            this.toolStrip2.Location = new System.Drawing.Point(0, 24);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1008, 35);
            this.toolStrip2.TabIndex = 8;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(0, 1, 20, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(104, 32);
            this.toolStripLabel1.Text = "Bem Vindo(a)";
            // 
            // tolLogin
            // 
            this.tolLogin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tolLogin.ForeColor = System.Drawing.Color.Blue;
            this.tolLogin.Name = "tolLogin";
            this.tolLogin.Size = new System.Drawing.Size(0, 32);
            // 
            // tolAtuEmpresa
            // 
            this.tolAtuEmpresa.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tolAtuEmpresa.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tolAtuEmpresa.Image = global::Soldaren.Properties.Resources.Atulizar;
            this.tolAtuEmpresa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolAtuEmpresa.Name = "tolAtuEmpresa";
            this.tolAtuEmpresa.Size = new System.Drawing.Size(23, 32);
            this.tolAtuEmpresa.Text = "toolStripButton2";
            this.tolAtuEmpresa.Click += new System.EventHandler(this.tolAtuEmpresa_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel3.Margin = new System.Windows.Forms.Padding(0, 1, 300, 2);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(52, 32);
            this.toolStripLabel3.Text = "Empresa";
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEmpresa.FormattingEnabled = true;
            this.cmbEmpresa.Location = new System.Drawing.Point(701, 31);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Size = new System.Drawing.Size(281, 21);
            this.cmbEmpresa.TabIndex = 9;
            this.cmbEmpresa.SelectedIndexChanged += new System.EventHandler(this.cmbEmpresa_SelectedIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 59);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(56, 671);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 17;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(53, 15);
            this.toolStripLabel2.Text = "Favoritos";
            this.toolStripLabel2.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::Soldaren.Properties.Resources._24X24;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(53, 28);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripButton1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripButton1_MouseMove);
            // 
            // toolStrip3
            // 
            this.toolStrip3.AllowDrop = true;
            this.toolStrip3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip3.BackgroundImage")));
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolStMenu,
            this.lblVersao});
            this.toolStrip3.Location = new System.Drawing.Point(0, 705);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(1008, 25);
            this.toolStrip3.TabIndex = 19;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // tolStMenu
            // 
            this.tolStMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tolStMenu.Image = global::Soldaren.Properties.Resources.Menu;
            this.tolStMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolStMenu.Name = "tolStMenu";
            this.tolStMenu.Size = new System.Drawing.Size(23, 22);
            this.tolStMenu.Click += new System.EventHandler(this.tolStMenu_Click);
            // 
            // lblVersao
            // 
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(0, 22);
            // 
            // btnExcluirG
            // 
            this.btnExcluirG.AllowDrop = true;
            this.btnExcluirG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExcluirG.BackColor = System.Drawing.Color.White;
            this.btnExcluirG.BackgroundImage = global::Soldaren.Properties.Resources.lixeira;
            this.btnExcluirG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcluirG.FlatAppearance.BorderSize = 0;
            this.btnExcluirG.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnExcluirG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcluirG.Location = new System.Drawing.Point(125, 705);
            this.btnExcluirG.Name = "btnExcluirG";
            this.btnExcluirG.Size = new System.Drawing.Size(32, 25);
            this.btnExcluirG.TabIndex = 20;
            this.btnExcluirG.UseVisualStyleBackColor = false;
            this.btnExcluirG.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnExcluirG_DragDrop);
            this.btnExcluirG.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnExcluirG_DragEnter);
            // 
            // TimerPopUp
            // 
            this.TimerPopUp.Interval = 30000;
            this.TimerPopUp.Tick += new System.EventHandler(this.TimerPopUp_Tick);
            // 
            // btnMens
            // 
            this.btnMens.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMens.BackColor = System.Drawing.Color.White;
            this.btnMens.FlatAppearance.BorderSize = 0;
            this.btnMens.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMens.Image = global::Soldaren.Properties.Resources._16X16Chat;
            this.btnMens.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMens.Location = new System.Drawing.Point(970, 705);
            this.btnMens.Name = "btnMens";
            this.btnMens.Size = new System.Drawing.Size(38, 25);
            this.btnMens.TabIndex = 22;
            this.btnMens.Text = "0";
            this.btnMens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMens.UseVisualStyleBackColor = false;
            this.btnMens.Click += new System.EventHandler(this.btnMens_Click);
            // 
            // contextGeral
            // 
            this.contextGeral.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.excellToolStripMenuItem,
            this.imprimirToolStripMenuItem,
            this.enviarEmailToolStripMenuItem});
            this.contextGeral.Name = "contextGeral";
            this.contextGeral.Size = new System.Drawing.Size(139, 70);
            // 
            // excellToolStripMenuItem
            // 
            this.excellToolStripMenuItem.Image = global::Soldaren.Properties.Resources.Excel__2_;
            this.excellToolStripMenuItem.Name = "excellToolStripMenuItem";
            this.excellToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.excellToolStripMenuItem.Text = "Excell";
            // 
            // imprimirToolStripMenuItem
            // 
            this.imprimirToolStripMenuItem.Image = global::Soldaren.Properties.Resources.Imprimir32_32;
            this.imprimirToolStripMenuItem.Name = "imprimirToolStripMenuItem";
            this.imprimirToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.imprimirToolStripMenuItem.Text = "Imprimir";
            // 
            // enviarEmailToolStripMenuItem
            // 
            this.enviarEmailToolStripMenuItem.Image = global::Soldaren.Properties.Resources.pasta_com_setas;
            this.enviarEmailToolStripMenuItem.Name = "enviarEmailToolStripMenuItem";
            this.enviarEmailToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.enviarEmailToolStripMenuItem.Text = "Enviar Email";
            // 
            // FrmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(218)))), ((int)(((byte)(237)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btnMens);
            this.Controls.Add(this.toolStrip3);
            this.Controls.Add(this.btnExcluirG);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.cmbEmpresa);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "FrmPrincipal";
            this.Text = "Soldaren-Controle de Estoque";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmPrincipal_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.contextGeral.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tolCadastros;
        private System.Windows.Forms.ToolStripMenuItem produtosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tolCompras;
        private System.Windows.Forms.ToolStripMenuItem tolEstoque;
        private System.Windows.Forms.ToolStripMenuItem emailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem empresaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pessoaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layoutsDeEtiquetasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sugestãoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alterarProdutoAgrupadoToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel tolLogin;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ComboBox cmbEmpresa;
        private System.Windows.Forms.ToolStripMenuItem movimentacaoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usuariosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vendedoresToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem devolucaoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem grupoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linhaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem principioAtivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tipoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem produtoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemProdPrecif;
        private System.Windows.Forms.ToolStripMenuItem emitirPedidoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem entradaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conferirNotaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem entradaPedidoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem financeiroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contasAPagarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contasAReceberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fluxoDeCaixaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton tolStMenu;
        private System.Windows.Forms.Button btnExcluirG;
        private System.Windows.Forms.Timer TimerPopUp;
        private System.Windows.Forms.Button btnMens;
        private System.Windows.Forms.ToolStripMenuItem verificarExcessosToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextGeral;
        private System.Windows.Forms.ToolStripMenuItem excellToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem administracaoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem relatoriosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beneficiosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem criarRelatorioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoVendasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fechaCaixaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notaManualEntradaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnProdAltPrecos;
        private System.Windows.Forms.ToolStripMenuItem btnCadFabricante;
        private System.Windows.Forms.ToolStripLabel lblVersao;
        private System.Windows.Forms.ToolStripMenuItem enviarEmailToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tolAtuEmpresa;
        private System.Windows.Forms.ToolStripMenuItem grupoMetasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vendedoresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alteraçãoPreçoNotaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logReplicacaoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem grupoDePreçosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excessosPeriodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem financeiroToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem centroCustoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem grupoVendaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alteraçãoPreçoNFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem permissoesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem geradorRelatorioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnSpedFiscal;
        private System.Windows.Forms.ToolStripMenuItem btnSpedContrib;
    }
}
