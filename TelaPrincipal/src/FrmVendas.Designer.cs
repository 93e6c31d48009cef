namespace TelaPrincipal
{
    partial class FrmVendas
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
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVendas));
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.BtnVendasPorLinha = new DevExpress.XtraEditors.TileItem();
            this.BtnVendasPorLinhaAnalitico = new DevExpress.XtraEditors.TileItem();
            this.BtnVendasPorPrecificacao = new DevExpress.XtraEditors.TileItem();
            this.BtnVendaPrecificacaoAnalitica = new DevExpress.XtraEditors.TileItem();
            this.BtnVendasPorMes = new DevExpress.XtraEditors.TileItem();
            this.BtnDescontoPorLinha = new DevExpress.XtraEditors.TileItem();
            this.BtnDescontoPorVendedor = new DevExpress.XtraEditors.TileItem();
            this.BtnDescPorProduto = new DevExpress.XtraEditors.TileItem();
            this.BtnAnaliseMargemBruta = new DevExpress.XtraEditors.TileItem();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.BtnTicketMedioVendedor = new DevExpress.XtraEditors.TileItem();
            this.btnAcompanhamentoVendedor = new DevExpress.XtraEditors.TileItem();
            this.BtnVendasPorFabricante = new DevExpress.XtraEditors.TileItem();
            this.btnVendaIncentivo = new DevExpress.XtraEditors.TileItem();
            this.btnProdutosSemVenda = new DevExpress.XtraEditors.TileItem();
            this.BtnVendasMesMes = new DevExpress.XtraEditors.TileItem();
            this.btnVendasDeControlados = new DevExpress.XtraEditors.TileItem();
            this.btnVendaDiaSemana = new DevExpress.XtraEditors.TileItem();
            this.BtnTopProdutosVendidos = new DevExpress.XtraEditors.TileItem();
            this.BtnRankingFabricante = new DevExpress.XtraEditors.TileItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dashboardViewer1 = new DevExpress.DashboardWin.DashboardViewer(this.components);
            this.tileItem3 = new DevExpress.XtraEditors.TileItem();
            this.btnGrupo = new DevExpress.XtraEditors.TileItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardViewer1)).BeginInit();
            this.SuspendLayout();
            // 
            // tileControl1
            // 
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.ItemSize = 80;
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.MaxId = 52;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControl1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileControl1.SelectionColor = System.Drawing.Color.Black;
            this.tileControl1.Size = new System.Drawing.Size(200, 561);
            this.tileControl1.TabIndex = 6;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.BtnVendasPorLinha);
            this.tileGroup2.Items.Add(this.BtnVendasPorLinhaAnalitico);
            this.tileGroup2.Items.Add(this.BtnVendasPorPrecificacao);
            this.tileGroup2.Items.Add(this.BtnVendaPrecificacaoAnalitica);
            this.tileGroup2.Items.Add(this.btnGrupo);
            this.tileGroup2.Items.Add(this.BtnVendasPorMes);
            this.tileGroup2.Items.Add(this.BtnDescontoPorLinha);
            this.tileGroup2.Items.Add(this.BtnDescontoPorVendedor);
            this.tileGroup2.Items.Add(this.BtnDescPorProduto);
            this.tileGroup2.Items.Add(this.BtnAnaliseMargemBruta);
            this.tileGroup2.Items.Add(this.tileItem1);
            this.tileGroup2.Items.Add(this.BtnTicketMedioVendedor);
            this.tileGroup2.Items.Add(this.btnAcompanhamentoVendedor);
            this.tileGroup2.Items.Add(this.BtnVendasPorFabricante);
            this.tileGroup2.Items.Add(this.btnVendaIncentivo);
            this.tileGroup2.Items.Add(this.btnProdutosSemVenda);
            this.tileGroup2.Items.Add(this.BtnVendasMesMes);
            this.tileGroup2.Items.Add(this.btnVendasDeControlados);
            this.tileGroup2.Items.Add(this.btnVendaDiaSemana);
            this.tileGroup2.Items.Add(this.BtnTopProdutosVendidos);
            this.tileGroup2.Items.Add(this.BtnRankingFabricante);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // BtnVendasPorLinha
            // 
            this.BtnVendasPorLinha.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnVendasPorLinha.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement1.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Cheap_2_32px;
            tileItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement1.Text = "VENDAS<br>POR LINHA";
            this.BtnVendasPorLinha.Elements.Add(tileItemElement1);
            this.BtnVendasPorLinha.Id = 26;
            this.BtnVendasPorLinha.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.BtnVendasPorLinha.Name = "BtnVendasPorLinha";
            this.BtnVendasPorLinha.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnVendasPorLinha_ItemClick);
            // 
            // BtnVendasPorLinhaAnalitico
            // 
            this.BtnVendasPorLinhaAnalitico.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.BtnVendasPorLinhaAnalitico.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement2.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Combo_Chart_32px;
            tileItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement2.Text = "VENDAS POR LINHA ANALÍTICO";
            this.BtnVendasPorLinhaAnalitico.Elements.Add(tileItemElement2);
            this.BtnVendasPorLinhaAnalitico.Id = 45;
            this.BtnVendasPorLinhaAnalitico.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.BtnVendasPorLinhaAnalitico.Name = "BtnVendasPorLinhaAnalitico";
            this.BtnVendasPorLinhaAnalitico.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnVendasPorLinhaAnalitico_ItemClick);
            // 
            // BtnVendasPorPrecificacao
            // 
            this.BtnVendasPorPrecificacao.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnVendasPorPrecificacao.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement3.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Expensive_32px;
            tileItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement3.Text = "VENDAS POR<br>PRECIFICAÇÃO";
            this.BtnVendasPorPrecificacao.Elements.Add(tileItemElement3);
            this.BtnVendasPorPrecificacao.Id = 27;
            this.BtnVendasPorPrecificacao.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.BtnVendasPorPrecificacao.Name = "BtnVendasPorPrecificacao";
            this.BtnVendasPorPrecificacao.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnVendasPorPrecificacao_ItemClick);
            // 
            // BtnVendaPrecificacaoAnalitica
            // 
            this.BtnVendaPrecificacaoAnalitica.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.BtnVendaPrecificacaoAnalitica.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement4.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Combo_Chart_32px;
            tileItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement4.Text = "VENDAS POR PRECIFICAÇÃO ANALÍTICO";
            this.BtnVendaPrecificacaoAnalitica.Elements.Add(tileItemElement4);
            this.BtnVendaPrecificacaoAnalitica.Id = 48;
            this.BtnVendaPrecificacaoAnalitica.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.BtnVendaPrecificacaoAnalitica.Name = "BtnVendaPrecificacaoAnalitica";
            this.BtnVendaPrecificacaoAnalitica.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnVendaPrecificacaoAnalitica_ItemClick);
            // 
            // BtnVendasPorMes
            // 
            this.BtnVendasPorMes.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnVendasPorMes.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement5.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Money_32px;
            tileItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement5.Text = "VENDAS<br>POR MÊS";
            this.BtnVendasPorMes.Elements.Add(tileItemElement5);
            this.BtnVendasPorMes.Id = 34;
            this.BtnVendasPorMes.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.BtnVendasPorMes.Name = "BtnVendasPorMes";
            this.BtnVendasPorMes.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnVendasPorMes_ItemClick);
            // 
            // BtnDescontoPorLinha
            // 
            this.BtnDescontoPorLinha.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDescontoPorLinha.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement6.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Low_Price_32px;
            tileItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement6.Text = "DESCONTO<br>POR LINHA";
            this.BtnDescontoPorLinha.Elements.Add(tileItemElement6);
            this.BtnDescontoPorLinha.Id = 28;
            this.BtnDescontoPorLinha.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.BtnDescontoPorLinha.Name = "BtnDescontoPorLinha";
            this.BtnDescontoPorLinha.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnDescontoPorLinha_ItemClick);
            // 
            // BtnDescontoPorVendedor
            // 
            this.BtnDescontoPorVendedor.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDescontoPorVendedor.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement7.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Low_Price_32px;
            tileItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement7.Text = "DESCONTO<br>POR<br>VENDEDOR";
            this.BtnDescontoPorVendedor.Elements.Add(tileItemElement7);
            this.BtnDescontoPorVendedor.Id = 29;
            this.BtnDescontoPorVendedor.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.BtnDescontoPorVendedor.Name = "BtnDescontoPorVendedor";
            this.BtnDescontoPorVendedor.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnDescontoPorVendedor_ItemClick);
            // 
            // BtnDescPorProduto
            // 
            this.BtnDescPorProduto.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDescPorProduto.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement8.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Numbered_List_32px;
            tileItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement8.Text = "TOP 20<br>DESC. POR PRODUTO";
            this.BtnDescPorProduto.Elements.Add(tileItemElement8);
            this.BtnDescPorProduto.Id = 30;
            this.BtnDescPorProduto.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.BtnDescPorProduto.Name = "BtnDescPorProduto";
            this.BtnDescPorProduto.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnDescPorProduto_ItemClick);
            // 
            // BtnAnaliseMargemBruta
            // 
            this.BtnAnaliseMargemBruta.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAnaliseMargemBruta.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement9.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Sales_Performance_32px;
            tileItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement9.Text = "ANÁL. DE VENDAS x MARGEM BRUTA";
            this.BtnAnaliseMargemBruta.Elements.Add(tileItemElement9);
            this.BtnAnaliseMargemBruta.Id = 31;
            this.BtnAnaliseMargemBruta.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.BtnAnaliseMargemBruta.Name = "BtnAnaliseMargemBruta";
            this.BtnAnaliseMargemBruta.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnAnaliseMargemBruta_ItemClick);
            // 
            // tileItem1
            // 
            this.tileItem1.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItem1.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement10.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Pricing_32px;
            tileItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement10.Text = "TICKET MÉDIO LOJA";
            this.tileItem1.Elements.Add(tileItemElement10);
            this.tileItem1.Id = 35;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem1.Name = "tileItem1";
            this.tileItem1.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItem1_ItemClick_1);
            // 
            // BtnTicketMedioVendedor
            // 
            this.BtnTicketMedioVendedor.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnTicketMedioVendedor.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement11.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Price_Tag_32px;
            tileItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement11.Text = "TICKET MÉDIO VENDEDOR";
            this.BtnTicketMedioVendedor.Elements.Add(tileItemElement11);
            this.BtnTicketMedioVendedor.Id = 33;
            this.BtnTicketMedioVendedor.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.BtnTicketMedioVendedor.Name = "BtnTicketMedioVendedor";
            this.BtnTicketMedioVendedor.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnTicketMedioVendedor_ItemClick);
            // 
            // btnAcompanhamentoVendedor
            // 
            this.btnAcompanhamentoVendedor.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnAcompanhamentoVendedor.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement12.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Buy_32px;
            tileItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement12.Text = "ACOMPANHAMENTO VENDEDOR";
            this.btnAcompanhamentoVendedor.Elements.Add(tileItemElement12);
            this.btnAcompanhamentoVendedor.Id = 46;
            this.btnAcompanhamentoVendedor.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnAcompanhamentoVendedor.Name = "btnAcompanhamentoVendedor";
            this.btnAcompanhamentoVendedor.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnAcompanhamentoVendedor_ItemClick);
            // 
            // BtnVendasPorFabricante
            // 
            this.BtnVendasPorFabricante.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnVendasPorFabricante.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement13.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Factory_32px;
            tileItemElement13.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement13.Text = "VENDAS POR FABRICANTE";
            this.BtnVendasPorFabricante.Elements.Add(tileItemElement13);
            this.BtnVendasPorFabricante.Id = 37;
            this.BtnVendasPorFabricante.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.BtnVendasPorFabricante.Name = "BtnVendasPorFabricante";
            this.BtnVendasPorFabricante.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnVendasPorFabricante_ItemClick);
            // 
            // btnVendaIncentivo
            // 
            this.btnVendaIncentivo.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnVendaIncentivo.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement14.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Paper_Money_32px;
            tileItemElement14.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement14.Text = "VENDAS COM INCENTIVO";
            this.btnVendaIncentivo.Elements.Add(tileItemElement14);
            this.btnVendaIncentivo.Id = 44;
            this.btnVendaIncentivo.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnVendaIncentivo.Name = "btnVendaIncentivo";
            this.btnVendaIncentivo.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnVendaIncentivo_ItemClick);
            // 
            // btnProdutosSemVenda
            // 
            this.btnProdutosSemVenda.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnProdutosSemVenda.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement15.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Decrease_32px;
            tileItemElement15.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement15.Text = "PRODUTOS SEM VENDA";
            this.btnProdutosSemVenda.Elements.Add(tileItemElement15);
            this.btnProdutosSemVenda.Id = 47;
            this.btnProdutosSemVenda.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnProdutosSemVenda.Name = "btnProdutosSemVenda";
            this.btnProdutosSemVenda.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnProdutosSemVenda_ItemClick);
            // 
            // BtnVendasMesMes
            // 
            this.BtnVendasMesMes.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnVendasMesMes.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement16.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Calendar_32px;
            tileItemElement16.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement16.Text = "VENDAS<br>MÊS A MÊS";
            this.BtnVendasMesMes.Elements.Add(tileItemElement16);
            this.BtnVendasMesMes.Id = 36;
            this.BtnVendasMesMes.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.BtnVendasMesMes.Name = "BtnVendasMesMes";
            this.BtnVendasMesMes.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnVendasMesMes_ItemClick);
            // 
            // btnVendasDeControlados
            // 
            this.btnVendasDeControlados.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVendasDeControlados.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement17.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Pill_32px;
            tileItemElement17.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement17.Text = "VENDAS DE CONTROLADOS";
            this.btnVendasDeControlados.Elements.Add(tileItemElement17);
            this.btnVendasDeControlados.Id = 38;
            this.btnVendasDeControlados.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnVendasDeControlados.Name = "btnVendasDeControlados";
            this.btnVendasDeControlados.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnVendasDeControlados_ItemClick);
            // 
            // btnVendaDiaSemana
            // 
            this.btnVendaDiaSemana.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnVendaDiaSemana.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement18.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            tileItemElement18.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement18.Text = "VENDA POR DIA DA SEMANA";
            this.btnVendaDiaSemana.Elements.Add(tileItemElement18);
            this.btnVendaDiaSemana.Id = 43;
            this.btnVendaDiaSemana.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnVendaDiaSemana.Name = "btnVendaDiaSemana";
            this.btnVendaDiaSemana.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnVendaDiaSemana_ItemClick);
            // 
            // BtnTopProdutosVendidos
            // 
            this.BtnTopProdutosVendidos.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.BtnTopProdutosVendidos.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement19.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            tileItemElement19.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement19.Text = "TOP PRODUTOS VENDIDOS";
            this.BtnTopProdutosVendidos.Elements.Add(tileItemElement19);
            this.BtnTopProdutosVendidos.Id = 49;
            this.BtnTopProdutosVendidos.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.BtnTopProdutosVendidos.Name = "BtnTopProdutosVendidos";
            this.BtnTopProdutosVendidos.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnTopProdutosVendidos_ItemClick);
            // 
            // BtnRankingFabricante
            // 
            this.BtnRankingFabricante.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.BtnRankingFabricante.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement20.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            tileItemElement20.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement20.Text = "RANKING FABRICANTE";
            this.BtnRankingFabricante.Elements.Add(tileItemElement20);
            this.BtnRankingFabricante.Id = 50;
            this.BtnRankingFabricante.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.BtnRankingFabricante.Name = "BtnRankingFabricante";
            this.BtnRankingFabricante.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnRankingFabricante_ItemClick);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.dashboardViewer1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(200, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(784, 561);
            this.panelControl1.TabIndex = 7;
            // 
            // dashboardViewer1
            // 
            this.dashboardViewer1.AllowPrintDashboardItems = true;
            this.dashboardViewer1.AutoScroll = true;
            this.dashboardViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardViewer1.Location = new System.Drawing.Point(0, 0);
            this.dashboardViewer1.Name = "dashboardViewer1";
            this.dashboardViewer1.Size = new System.Drawing.Size(784, 561);
            this.dashboardViewer1.TabIndex = 0;
            this.dashboardViewer1.Load += new System.EventHandler(this.dashboardViewer1_Load);
            // 
            // tileItem3
            // 
            this.tileItem3.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItem3.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement21.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Calendar_32px;
            tileItemElement21.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement21.Text = "VENDAS<br>MÊS A MÊS";
            this.tileItem3.Elements.Add(tileItemElement21);
            this.tileItem3.Id = 36;
            this.tileItem3.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem3.Name = "tileItem3";
            // 
            // btnGrupo
            // 
            this.btnGrupo.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnGrupo.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement22.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement22.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            tileItemElement22.Text = "VENDAS POR GRUPO";
            this.btnGrupo.Elements.Add(tileItemElement22);
            this.btnGrupo.Id = 51;
            this.btnGrupo.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnGrupo.Name = "btnGrupo";
            this.btnGrupo.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnGrupo_ItemClick);
            // 
            // FrmVendas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.tileControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmVendas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ANÁLISE DE VENDAS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmVendas_FormClosing);
            this.Load += new System.EventHandler(this.FrmVendas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dashboardViewer1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.DashboardWin.DashboardViewer dashboardViewer1;
        private DevExpress.XtraEditors.TileItem BtnVendasPorLinha;
        private DevExpress.XtraEditors.TileItem BtnVendasPorPrecificacao;
        private DevExpress.XtraEditors.TileItem BtnDescontoPorLinha;
        private DevExpress.XtraEditors.TileItem BtnDescontoPorVendedor;
        private DevExpress.XtraEditors.TileItem BtnDescPorProduto;
        private DevExpress.XtraEditors.TileItem BtnAnaliseMargemBruta;
        private DevExpress.XtraEditors.TileItem BtnTicketMedioVendedor;
        private DevExpress.XtraEditors.TileItem BtnVendasPorMes;
        private DevExpress.XtraEditors.TileItem tileItem1;
        private DevExpress.XtraEditors.TileItem BtnVendasMesMes;
        private DevExpress.XtraEditors.TileItem BtnVendasPorFabricante;
        private DevExpress.XtraEditors.TileItem tileItem3;
        private DevExpress.XtraEditors.TileItem btnVendasDeControlados;
        private DevExpress.XtraEditors.TileItem btnVendaDiaSemana;
        private DevExpress.XtraEditors.TileItem btnVendaIncentivo;
        private DevExpress.XtraEditors.TileItem BtnVendasPorLinhaAnalitico;
        private DevExpress.XtraEditors.TileItem btnAcompanhamentoVendedor;
        private DevExpress.XtraEditors.TileItem btnProdutosSemVenda;
        private DevExpress.XtraEditors.TileItem BtnVendaPrecificacaoAnalitica;
        private DevExpress.XtraEditors.TileItem BtnTopProdutosVendidos;
        private DevExpress.XtraEditors.TileItem BtnRankingFabricante;
        private DevExpress.XtraEditors.TileItem btnGrupo;
    }
}
