using Balcao.Properties;

namespace Balcao.SNGPC
{
    public class FrmHostUserControler : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Accessors

        public static FrmHostUserControler Instancia
        {
            get { return _instancia ?? (_instancia = new FrmHostUserControler(_tipoUserControle)); }
        }

        #endregion

        #region Fields

        private static TipoUserControl _tipoUserControle;
        public static FrmHostUserControler _instancia;

        #endregion

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton btnSiteSngpcBeltavik;
        private DevExpress.XtraBars.BarLargeButtonItem BtnNovaReceita;
        private DevExpress.XtraBars.BarLargeButtonItem btnSalvarReceita;
        private DevExpress.XtraBars.BarLargeButtonItem btnExcluirReceita;
        private DevExpress.XtraBars.BarLargeButtonItem btnReceitaAnterior;
        private DevExpress.XtraBars.BarLargeButtonItem btnProxima;
        private DevExpress.XtraBars.BarLargeButtonItem btnPesquisar;
        private DevExpress.XtraBars.BarLargeButtonItem btnSair;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.Panel ph;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpSngpc;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgReceitas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgProdutos;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem btnHistoricoReceitas;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem btnInformacaoProdutos;
        private DevExpress.XtraBars.BarButtonItem btnSiteAnvisa;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSite;
        private DevExpress.XtraBars.BarButtonItem btnOcultarBarra;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnCadastroProdutos;

        public FrmHostUserControler(TipoUserControl? tipoUserControle)
        {
            if (tipoUserControle != null)
            {
                _tipoUserControle = (TipoUserControl) tipoUserControle;
            }
            InitializeComponent();
        }

        public void CarregarCadastroProdutos()
        {
            if (!ph.Controls.Contains(UcCadastroProdutoSngpc.Instancia))
            {
                ph.Controls.Add(UcCadastroProdutoSngpc.Instancia);
                UcCadastroProdutoSngpc.Instancia.Dock = System.Windows.Forms.DockStyle.Fill;
                UcCadastroProdutoSngpc.Instancia.BringToFront();
            }
            else
            {
                UcCadastroProdutoSngpc.Instancia.BringToFront();
            }

        }

        private void CarregarUcGridReceitasSngpc()
        {
            if (!ph.Controls.Contains(UcGridReceitasSngpc.Instancia))
            {
                ph.Controls.Add(UcGridReceitasSngpc.Instancia);
                UcGridReceitasSngpc.Instancia.Dock = System.Windows.Forms.DockStyle.Fill;
                UcGridReceitasSngpc.Instancia.BringToFront();
            }
            else
            {
                UcGridReceitasSngpc.Instancia.BringToFront();
            }
        }


        public void CarregarUcCadastroReceita()
        {
            FrmCadastroReceita frm = new FrmCadastroReceita();
            frm.ShowDialog();
        }

        public void CarregarUserControle(TipoUserControl tipoUserControle)
        {
            if (tipoUserControle == TipoUserControl.UcCadastroReceita)
            {
                CarregarUcCadastroReceita();
            }
            else if (tipoUserControle == TipoUserControl.UcGridReceitaSngpc)
            {
                CarregarUcGridReceitasSngpc();
            }
        }

        private void FrmHostUserControler_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            UcGridReceitasSngpc._instancia = null;
            UcGridProdutoSngpc._instancia = null;
            UcSiteSngpcAnvisa._instancia = null;
            UcSiteSngpcBeltavik._instancia = null;
            global::Balcao.Notas.UcBaixarNotaFsist._instancia = null;
            UcCadastroProdutoSngpc._instancia = null;
            _instancia = null;

        }

        private void btnSiteSngpcBeltavik_Click(object sender, System.EventArgs e)
        {
            if (!ph.Controls.Contains(UcSiteSngpcBeltavik.Instancia))
            {
                ph.Controls.Add(UcSiteSngpcBeltavik.Instancia);
                UcSiteSngpcBeltavik.Instancia.Dock = System.Windows.Forms.DockStyle.Fill;
                UcSiteSngpcBeltavik.Instancia.BringToFront();
            }
            else
            {
                UcSiteSngpcBeltavik.Instancia.BringToFront();
            }
        }

        private void btnSiteAnvisa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!ph.Controls.Contains(UcSiteSngpcAnvisa.Instancia))
            {
                ph.Controls.Add(UcSiteSngpcAnvisa.Instancia);
                UcSiteSngpcAnvisa.Instancia.Dock = System.Windows.Forms.DockStyle.Fill;
                UcSiteSngpcAnvisa.Instancia.BringToFront();
            }
            else
            {
                UcSiteSngpcAnvisa.Instancia.BringToFront();
            }
        }


        private void btnInformacaoProdutos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!ph.Controls.Contains(UcGridProdutoSngpc.Instancia))
            {
                ph.Controls.Add(UcGridProdutoSngpc.Instancia);
                UcGridProdutoSngpc.Instancia.Dock = System.Windows.Forms.DockStyle.Fill;
                UcGridProdutoSngpc.Instancia.BringToFront();
            }
            else
            {
                UcGridProdutoSngpc.Instancia.BringToFront();
            }
        }


        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CarregarUcCadastroReceita();
        }

        private void btnHistoricoReceitas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CarregarUcGridReceitasSngpc();
        }

        private void btnOcultarBarra_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ribbon.Minimized = true;
        }

        private void btnCadastroProdutos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CarregarCadastroProdutos();
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            global::Balcao.Balcao.FrmTranferenciaPrincipal frm = new global::Balcao.Balcao.FrmTranferenciaPrincipal() { WindowState = System.Windows.Forms.FormWindowState.Maximized };
            frm.ShowDialog();
        }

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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSiteSngpcBeltavik = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNovaReceita = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSalvarReceita = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnExcluirReceita = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnReceitaAnterior = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnProxima = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnPesquisar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSair = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ph = new System.Windows.Forms.Panel();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnHistoricoReceitas = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnInformacaoProdutos = new DevExpress.XtraBars.BarButtonItem();
            this.btnSiteAnvisa = new DevExpress.XtraBars.BarButtonItem();
            this.btnOcultarBarra = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadastroProdutos = new DevExpress.XtraBars.BarButtonItem();
            this.rpSngpc = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgReceitas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgProdutos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSite = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSiteSngpcBeltavik
            // 
            this.btnSiteSngpcBeltavik.Location = new System.Drawing.Point(802, 22);
            this.btnSiteSngpcBeltavik.Name = "btnSiteSngpcBeltavik";
            this.btnSiteSngpcBeltavik.Size = new System.Drawing.Size(168, 23);
            this.btnSiteSngpcBeltavik.TabIndex = 8;
            this.btnSiteSngpcBeltavik.Text = "SITE SNGPC BELTAVIK";
            this.btnSiteSngpcBeltavik.Visible = false;
            this.btnSiteSngpcBeltavik.Click += new System.EventHandler(this.btnSiteSngpcBeltavik_Click);
            // 
            // BtnNovaReceita
            // 
            this.BtnNovaReceita.Caption = "NOVA (F1)";
            this.BtnNovaReceita.Id = 0;
            this.BtnNovaReceita.ImageOptions.LargeImage = global::Balcao.Properties.Resources.add48x48;
            this.BtnNovaReceita.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.BtnNovaReceita.Name = "BtnNovaReceita";
            // 
            // btnSalvarReceita
            // 
            this.btnSalvarReceita.Caption = "SALVAR (F2)";
            this.btnSalvarReceita.Id = 1;
            this.btnSalvarReceita.ImageOptions.LargeImage = global::Balcao.Properties.Resources.SaveVST;
            this.btnSalvarReceita.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.btnSalvarReceita.Name = "btnSalvarReceita";
            // 
            // btnExcluirReceita
            // 
            this.btnExcluirReceita.Caption = "EXCLUIR (F10)";
            this.btnExcluirReceita.Id = 2;
            this.btnExcluirReceita.ImageOptions.LargeImage = global::Balcao.Properties.Resources.Error;
            this.btnExcluirReceita.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F10);
            this.btnExcluirReceita.Name = "btnExcluirReceita";
            // 
            // btnReceitaAnterior
            // 
            this.btnReceitaAnterior.Caption = "ANTERIOR (F3)";
            this.btnReceitaAnterior.Id = 3;
            this.btnReceitaAnterior.ImageOptions.LargeImage = global::Balcao.Properties.Resources.Anterior;
            this.btnReceitaAnterior.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.btnReceitaAnterior.Name = "btnReceitaAnterior";
            // 
            // btnProxima
            // 
            this.btnProxima.Caption = "PROXIMA (F4)";
            this.btnProxima.Id = 4;
            this.btnProxima.ImageOptions.LargeImage = global::Balcao.Properties.Resources.Proximo;
            this.btnProxima.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.btnProxima.Name = "btnProxima";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Caption = "PESQUISAR (F8)";
            this.btnPesquisar.Id = 5;
            this.btnPesquisar.ImageOptions.LargeImage = global::Balcao.Properties.Resources.Pesquisar;
            this.btnPesquisar.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.btnPesquisar.Name = "btnPesquisar";
            // 
            // btnSair
            // 
            this.btnSair.Caption = "SAIR (F12)";
            this.btnSair.Id = 6;
            this.btnSair.ImageOptions.LargeImage = global::Balcao.Properties.Resources.Log_Off;
            this.btnSair.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F12);
            this.btnSair.Name = "btnSair";
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1279, 143);
            this.barDockControlRight.Manager = null;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 492);
            // 
            // ph
            // 
            this.ph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph.Location = new System.Drawing.Point(0, 143);
            this.ph.Name = "ph";
            this.ph.Size = new System.Drawing.Size(1279, 492);
            this.ph.TabIndex = 20;
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnHistoricoReceitas,
            this.barButtonItem3,
            this.btnInformacaoProdutos,
            this.btnSiteAnvisa,
            this.btnOcultarBarra,
            this.btnCadastroProdutos});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 9;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpSngpc});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1279, 143);
            // 
            // btnHistoricoReceitas
            // 
            this.btnHistoricoReceitas.Caption = "HISTÓRICO RECEITAS (F1)";
            this.btnHistoricoReceitas.Id = 1;
            this.btnHistoricoReceitas.ImageOptions.LargeImage = global::Balcao.Properties.Resources.Consultar;
            this.btnHistoricoReceitas.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.btnHistoricoReceitas.Name = "btnHistoricoReceitas";
            this.btnHistoricoReceitas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHistoricoReceitas_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "CADASTRO RECEITAS (F2)";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.ImageOptions.LargeImage = global::Balcao.Properties.Resources.addfile_32x32;
            this.barButtonItem3.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // btnInformacaoProdutos
            // 
            this.btnInformacaoProdutos.Caption = "INFO PRODUTOS (F10)";
            this.btnInformacaoProdutos.Id = 4;
            this.btnInformacaoProdutos.ImageOptions.LargeImage = global::Balcao.Properties.Resources.boproductgroup_32x32;
            this.btnInformacaoProdutos.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F10);
            this.btnInformacaoProdutos.Name = "btnInformacaoProdutos";
            this.btnInformacaoProdutos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInformacaoProdutos_ItemClick);
            // 
            // btnSiteAnvisa
            // 
            this.btnSiteAnvisa.Caption = "SNGPC ANVISA (F3)";
            this.btnSiteAnvisa.Id = 5;
            this.btnSiteAnvisa.ImageOptions.LargeImage = global::Balcao.Properties.Resources.hyperlink_32x32;
            this.btnSiteAnvisa.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.btnSiteAnvisa.Name = "btnSiteAnvisa";
            this.btnSiteAnvisa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSiteAnvisa_ItemClick);
            // 
            // btnOcultarBarra
            // 
            this.btnOcultarBarra.Caption = "OCULTAR BARRA";
            this.btnOcultarBarra.Id = 6;
            this.btnOcultarBarra.ImageOptions.Image = global::Balcao.Properties.Resources.hide_16x16;
            this.btnOcultarBarra.ImageOptions.LargeImage = global::Balcao.Properties.Resources.hide_32x32;
            this.btnOcultarBarra.Name = "btnOcultarBarra";
            this.btnOcultarBarra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOcultarBarra_ItemClick);
            // 
            // btnCadastroProdutos
            // 
            this.btnCadastroProdutos.Caption = "CADASTRO DE PRODUTOS CONTROLADOS (F11)";
            this.btnCadastroProdutos.Id = 7;
            this.btnCadastroProdutos.ImageOptions.Image = global::Balcao.Properties.Resources.boproduct_16x16;
            this.btnCadastroProdutos.ImageOptions.LargeImage = global::Balcao.Properties.Resources.boproduct_32x32;
            this.btnCadastroProdutos.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F11);
            this.btnCadastroProdutos.Name = "btnCadastroProdutos";
            this.btnCadastroProdutos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadastroProdutos_ItemClick);
            // 
            // rpSngpc
            // 
            this.rpSngpc.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgReceitas,
            this.rpgProdutos,
            this.rpgSite,
            this.ribbonPageGroup1});
            this.rpSngpc.Name = "rpSngpc";
            this.rpSngpc.Text = "SNGPC";
            // 
            // rpgReceitas
            // 
            this.rpgReceitas.ItemLinks.Add(this.btnHistoricoReceitas);
            this.rpgReceitas.ItemLinks.Add(this.barButtonItem3);
            this.rpgReceitas.Name = "rpgReceitas";
            this.rpgReceitas.Text = "RECEITUARIO";
            // 
            // rpgProdutos
            // 
            this.rpgProdutos.ItemLinks.Add(this.btnInformacaoProdutos);
            this.rpgProdutos.ItemLinks.Add(this.btnCadastroProdutos);
            this.rpgProdutos.Name = "rpgProdutos";
            this.rpgProdutos.Text = "SOBRE PRODUTOS";
            // 
            // rpgSite
            // 
            this.rpgSite.ItemLinks.Add(this.btnSiteAnvisa);
            this.rpgSite.Name = "rpgSite";
            this.rpgSite.Text = "SITES UTEIS";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOcultarBarra);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // FrmHostUserControler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1279, 635);
            this.Controls.Add(this.ph);
            this.Controls.Add(this.btnSiteSngpcBeltavik);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.ribbon);
            this.Name = "FrmHostUserControler";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONTROLE INTERNO SNGPC";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHostUserControler_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public void CarregarNotaEntrada()
        {
            if (!ph.Controls.Contains(UcMovimentacaoEntradaNFeSngpc.Instancia))
            {
                ph.Controls.Add(UcMovimentacaoEntradaNFeSngpc.Instancia);
                UcMovimentacaoEntradaNFeSngpc.Instancia.Dock = System.Windows.Forms.DockStyle.Fill;
            }
            UcMovimentacaoEntradaNFeSngpc.Instancia.BringToFront();
        }

        public void CarregarOutrasSaida()
        {
            if (!ph.Controls.Contains(UcMovimentacaoOutrasSaidas.Instancia))
            {
                ph.Controls.Add(UcMovimentacaoOutrasSaidas.Instancia);
                UcMovimentacaoOutrasSaidas.Instancia.Dock = System.Windows.Forms.DockStyle.Fill;
            }
            UcMovimentacaoOutrasSaidas.Instancia.BringToFront();
        }
    }
}
