namespace Balcao
{
    partial class MDIPrincipal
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
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnPrevenda = new DevExpress.XtraBars.BarButtonItem();
            this.btnListaPreco = new DevExpress.XtraBars.BarButtonItem();
            this.btnAbcFarma = new DevExpress.XtraBars.BarButtonItem();
            this.btnBulario = new DevExpress.XtraBars.BarButtonItem();
            this.btnTransferenciaLoja = new DevExpress.XtraBars.BarButtonItem();
            this.btnSolicitaCompras = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadastroCliente = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.lblDataHora = new DevExpress.XtraBars.BarHeaderItem();
            this.rpBalcao = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgBalcao = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpRestrito = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpFarmaceutico = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpAdm = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tmrVerAtu = new System.Windows.Forms.Timer();
            this.dcm = new DevExpress.XtraBars.Docking2010.DocumentManager();
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dcm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnPrevenda,
            this.btnListaPreco,
            this.btnAbcFarma,
            this.btnBulario,
            this.btnTransferenciaLoja,
            this.btnSolicitaCompras,
            this.btnCadastroCliente,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barButtonItem16,
            this.barStaticItem1,
            this.lblDataHora});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 19;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpBalcao,
            this.rpRestrito,
            this.rpFarmaceutico,
            this.rpAdm});
            this.ribbon.Size = new System.Drawing.Size(1465, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.SelectedPageChanging += new DevExpress.XtraBars.Ribbon.RibbonPageChangingEventHandler(this.ribbon_SelectedPageChanging);
            // 
            // btnPrevenda
            // 
            this.btnPrevenda.AccessibleDescription = "0";
            this.btnPrevenda.Caption = "PRÉ-VENDA";
            this.btnPrevenda.Id = 1;
            this.btnPrevenda.ImageOptions.LargeImage = global::Balcao.Properties.Resources.calcular;
            this.btnPrevenda.Name = "btnPrevenda";
            this.btnPrevenda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick_AbrirTelas);
            // 
            // btnListaPreco
            // 
            this.btnListaPreco.AccessibleDescription = "1";
            this.btnListaPreco.Caption = "LISTA DE PREÇO";
            this.btnListaPreco.Id = 2;
            this.btnListaPreco.ImageOptions.LargeImage = global::Balcao.Properties.Resources.Documentos;
            this.btnListaPreco.Name = "btnListaPreco";
            this.btnListaPreco.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick_AbrirTelas);
            // 
            // btnAbcFarma
            // 
            this.btnAbcFarma.AccessibleDescription = "2";
            this.btnAbcFarma.Caption = "LISTA ABC\r\nFARMA";
            this.btnAbcFarma.Id = 3;
            this.btnAbcFarma.ImageOptions.LargeImage = global::Balcao.Properties.Resources.ABCFARMA2;
            this.btnAbcFarma.Name = "btnAbcFarma";
            this.btnAbcFarma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick_AbrirTelas);
            // 
            // btnBulario
            // 
            this.btnBulario.AccessibleDescription = "3";
            this.btnBulario.Caption = "BULÁRIO\r\nELETRONICO";
            this.btnBulario.Id = 4;
            this.btnBulario.ImageOptions.LargeImage = global::Balcao.Properties.Resources.bulario;
            this.btnBulario.Name = "btnBulario";
            this.btnBulario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick_AbrirTelas);
            // 
            // btnTransferenciaLoja
            // 
            this.btnTransferenciaLoja.AccessibleDescription = "5";
            this.btnTransferenciaLoja.Caption = "TRANSF  LOJAS";
            this.btnTransferenciaLoja.Id = 5;
            this.btnTransferenciaLoja.ImageOptions.LargeImage = global::Balcao.Properties.Resources.unir;
            this.btnTransferenciaLoja.Name = "btnTransferenciaLoja";
            this.btnTransferenciaLoja.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick_AbrirTelas);
            // 
            // btnSolicitaCompras
            // 
            this.btnSolicitaCompras.AccessibleDescription = "6";
            this.btnSolicitaCompras.Caption = "SOLICITA COMPRAS";
            this.btnSolicitaCompras.Id = 6;
            this.btnSolicitaCompras.ImageOptions.DisabledLargeImage = global::Balcao.Properties.Resources.livro;
            this.btnSolicitaCompras.ImageOptions.LargeImage = global::Balcao.Properties.Resources.livro;
            this.btnSolicitaCompras.Name = "btnSolicitaCompras";
            this.btnSolicitaCompras.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick_AbrirTelas);
            // 
            // btnCadastroCliente
            // 
            this.btnCadastroCliente.AccessibleDescription = "7";
            this.btnCadastroCliente.Caption = "CADASTRO\r CLIENTES";
            this.btnCadastroCliente.Id = 7;
            this.btnCadastroCliente.ImageOptions.LargeImage = global::Balcao.Properties.Resources._48X48Vend1;
            this.btnCadastroCliente.Name = "btnCadastroCliente";
            this.btnCadastroCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick_AbrirTelas);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "PROD. PRÓX.\nAO VENC.";
            this.barButtonItem8.Id = 8;
            this.barButtonItem8.ImageOptions.LargeImage = global::Balcao.Properties.Resources.Documento3;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "SCANNER\r\nRECEITAS";
            this.barButtonItem9.Id = 9;
            this.barButtonItem9.ImageOptions.LargeImage = global::Balcao.Properties.Resources._48X48Fpop;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "ENTRADA \r\nPEDIDOS";
            this.barButtonItem10.Id = 10;
            this.barButtonItem10.ImageOptions.Image = global::Balcao.Properties.Resources.boreport_16x16;
            this.barButtonItem10.ImageOptions.LargeImage = global::Balcao.Properties.Resources.boreport_32x32;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "ENTRADA\r\nMANUAL";
            this.barButtonItem11.Id = 11;
            this.barButtonItem11.ImageOptions.Image = global::Balcao.Properties.Resources.boreport2_16x16;
            this.barButtonItem11.ImageOptions.LargeImage = global::Balcao.Properties.Resources.boreport2_32x32;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "EMISSÃO NFE";
            this.barButtonItem12.Id = 12;
            this.barButtonItem12.ImageOptions.LargeImage = global::Balcao.Properties.Resources.NFE;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "LANÇAMENTO\r\nIMS / CLS UP";
            this.barButtonItem13.Id = 13;
            this.barButtonItem13.ImageOptions.LargeImage = global::Balcao.Properties.Resources.document;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "CONSULTA\r\nSERASA";
            this.barButtonItem14.Id = 14;
            this.barButtonItem14.ImageOptions.LargeImage = global::Balcao.Properties.Resources.serasa1;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "AJUSTE\r\nESTOQUE";
            this.barButtonItem15.Id = 15;
            this.barButtonItem15.ImageOptions.LargeImage = global::Balcao.Properties.Resources.caixa;
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "PONTO\r\nELETRÔNICO";
            this.barButtonItem16.Id = 16;
            this.barButtonItem16.ImageOptions.LargeImage = global::Balcao.Properties.Resources.Gerar32_32;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 17;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // lblDataHora
            // 
            this.lblDataHora.Caption = "00:00:00";
            this.lblDataHora.Id = 18;
            this.lblDataHora.Name = "lblDataHora";
            // 
            // rpBalcao
            // 
            this.rpBalcao.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgBalcao});
            this.rpBalcao.Name = "rpBalcao";
            this.rpBalcao.Text = "BALCÃO";
            // 
            // rpgBalcao
            // 
            this.rpgBalcao.ItemLinks.Add(this.btnPrevenda);
            this.rpgBalcao.ItemLinks.Add(this.btnListaPreco);
            this.rpgBalcao.ItemLinks.Add(this.btnAbcFarma);
            this.rpgBalcao.ItemLinks.Add(this.btnBulario);
            this.rpgBalcao.ItemLinks.Add(this.btnTransferenciaLoja);
            this.rpgBalcao.ItemLinks.Add(this.btnSolicitaCompras);
            this.rpgBalcao.ItemLinks.Add(this.btnCadastroCliente);
            this.rpgBalcao.ItemLinks.Add(this.barButtonItem8);
            this.rpgBalcao.ItemLinks.Add(this.barButtonItem9);
            this.rpgBalcao.ItemLinks.Add(this.barButtonItem10);
            this.rpgBalcao.ItemLinks.Add(this.barButtonItem11);
            this.rpgBalcao.ItemLinks.Add(this.barButtonItem12);
            this.rpgBalcao.ItemLinks.Add(this.barButtonItem13);
            this.rpgBalcao.ItemLinks.Add(this.barButtonItem14);
            this.rpgBalcao.ItemLinks.Add(this.barButtonItem15);
            this.rpgBalcao.ItemLinks.Add(this.barButtonItem16);
            this.rpgBalcao.Name = "rpgBalcao";
            // 
            // rpRestrito
            // 
            this.rpRestrito.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.rpRestrito.Name = "rpRestrito";
            this.rpRestrito.Text = "RESTRITO";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // rpFarmaceutico
            // 
            this.rpFarmaceutico.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.rpFarmaceutico.Name = "rpFarmaceutico";
            this.rpFarmaceutico.Text = "FARMCÊUTICO";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // rpAdm
            // 
            this.rpAdm.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.rpAdm.Name = "rpAdm";
            this.rpAdm.Text = "ADMINISTRAÇÃO";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 568);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1465, 31);
            // 
            // tmrVerAtu
            // 
            this.tmrVerAtu.Interval = 500;
            this.tmrVerAtu.Tick += new System.EventHandler(this.tmrVerAtu_Tick);
            // 
            // dcm
            // 
            this.dcm.MdiParent = this;
            this.dcm.MenuManager = this.ribbon;
            this.dcm.View = this.tabbedView1;
            this.dcm.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // FrmBalcaoPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Center;
            this.BackgroundImageStore = global::Balcao.Properties.Resources.logo_beltavik_gestao_farma_menor;
            this.ClientSize = new System.Drawing.Size(1465, 599);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmBalcaoPrincipal";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "FrmBalcaoPrincipal";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmBalcaoPrincipal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dcm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;

        private DevExpress.XtraBars.Ribbon.RibbonPage rpBalcao;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgBalcao;

        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnPrevenda;
        private DevExpress.XtraBars.BarButtonItem btnListaPreco;
        private DevExpress.XtraBars.BarButtonItem btnAbcFarma;
        private DevExpress.XtraBars.BarButtonItem btnBulario;
        private DevExpress.XtraBars.BarButtonItem btnTransferenciaLoja;
        private DevExpress.XtraBars.BarButtonItem btnSolicitaCompras;
        private DevExpress.XtraBars.BarButtonItem btnCadastroCliente;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private System.Windows.Forms.Timer tmrVerAtu;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarHeaderItem lblDataHora;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpRestrito;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpFarmaceutico;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpAdm;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Docking2010.DocumentManager dcm;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
    }
}
