namespace TelaPrincipal
{
    partial class FrmRelatorios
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelatorios));
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.btnLinha = new DevExpress.XtraEditors.TileItem();
            this.btnPrecificacao = new DevExpress.XtraEditors.TileItem();
            this.btnClasse = new DevExpress.XtraEditors.TileItem();
            this.btnEstoqueCurvaAnalitico = new DevExpress.XtraEditors.TileItem();
            this.btnPorProduto = new DevExpress.XtraEditors.TileItem();
            this.btnTransferencias = new DevExpress.XtraEditors.TileItem();
            this.btnAnalisePerda = new DevExpress.XtraEditors.TileItem();
            this.btnExcesso = new DevExpress.XtraEditors.TileItem();
            this.BtnAnaliseExcesso = new DevExpress.XtraEditors.TileItem();
            this.BtnRemanejamento = new DevExpress.XtraEditors.TileItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dashboardViewer1 = new DevExpress.DashboardWin.DashboardViewer(this.components);
            this.btnEstoqueAnalitico = new DevExpress.XtraEditors.TileItem();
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
            this.tileControl1.MaxId = 20;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControl1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileControl1.SelectionColor = System.Drawing.Color.Black;
            this.tileControl1.Size = new System.Drawing.Size(200, 561);
            this.tileControl1.TabIndex = 6;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.btnLinha);
            this.tileGroup2.Items.Add(this.btnPrecificacao);
            this.tileGroup2.Items.Add(this.btnClasse);
            this.tileGroup2.Items.Add(this.btnEstoqueCurvaAnalitico);
            this.tileGroup2.Items.Add(this.btnEstoqueAnalitico);
            this.tileGroup2.Items.Add(this.btnPorProduto);
            this.tileGroup2.Items.Add(this.btnTransferencias);
            this.tileGroup2.Items.Add(this.btnAnalisePerda);
            this.tileGroup2.Items.Add(this.btnExcesso);
            this.tileGroup2.Items.Add(this.BtnAnaliseExcesso);
            this.tileGroup2.Items.Add(this.BtnRemanejamento);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // btnLinha
            // 
            this.btnLinha.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkRed;
            this.btnLinha.AppearanceItem.Normal.BorderColor = System.Drawing.Color.DarkRed;
            this.btnLinha.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLinha.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnLinha.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.btnLinha.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement1.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.To_Do_32px;
            tileItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement1.Text = "ESTOQUE<br>POR LINHA";
            this.btnLinha.Elements.Add(tileItemElement1);
            this.btnLinha.Id = 1;
            this.btnLinha.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnLinha.Name = "btnLinha";
            this.btnLinha.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnLinha_ItemClick);
            // 
            // btnPrecificacao
            // 
            this.btnPrecificacao.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkRed;
            this.btnPrecificacao.AppearanceItem.Normal.BorderColor = System.Drawing.Color.DarkRed;
            this.btnPrecificacao.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrecificacao.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnPrecificacao.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.btnPrecificacao.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement2.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.US_Dollar_24px;
            tileItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement2.Text = "ESTOQUE POR PRECIFICAÇÃO";
            this.btnPrecificacao.Elements.Add(tileItemElement2);
            this.btnPrecificacao.Id = 5;
            this.btnPrecificacao.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnPrecificacao.Name = "btnPrecificacao";
            this.btnPrecificacao.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnPrecificacao_ItemClick);
            // 
            // btnClasse
            // 
            this.btnClasse.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkRed;
            this.btnClasse.AppearanceItem.Normal.BorderColor = System.Drawing.Color.DarkRed;
            this.btnClasse.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClasse.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnClasse.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.btnClasse.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement3.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Tasks_32px;
            tileItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement3.Text = "ESTOQUE<br>POR CURVA";
            this.btnClasse.Elements.Add(tileItemElement3);
            this.btnClasse.Id = 12;
            this.btnClasse.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnClasse.Name = "btnClasse";
            this.btnClasse.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnClasse_ItemClick);
            // 
            // btnEstoqueCurvaAnalitico
            // 
            this.btnEstoqueCurvaAnalitico.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkRed;
            this.btnEstoqueCurvaAnalitico.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.btnEstoqueCurvaAnalitico.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.btnEstoqueCurvaAnalitico.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnEstoqueCurvaAnalitico.AppearanceItem.Normal.Options.UseFont = true;
            this.btnEstoqueCurvaAnalitico.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            tileItemElement4.Text = "ESTOQUE POR CURVA ANALÍTICO";
            this.btnEstoqueCurvaAnalitico.Elements.Add(tileItemElement4);
            this.btnEstoqueCurvaAnalitico.Id = 18;
            this.btnEstoqueCurvaAnalitico.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnEstoqueCurvaAnalitico.Name = "btnEstoqueCurvaAnalitico";
            this.btnEstoqueCurvaAnalitico.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnEstoqueCurvaAnalitico_ItemClick);
            // 
            // btnPorProduto
            // 
            this.btnPorProduto.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkRed;
            this.btnPorProduto.AppearanceItem.Normal.BorderColor = System.Drawing.Color.DarkRed;
            this.btnPorProduto.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPorProduto.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnPorProduto.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.btnPorProduto.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement5.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Pill_32px;
            tileItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement5.Text = "ESTOQUE POR PRODUTO";
            this.btnPorProduto.Elements.Add(tileItemElement5);
            this.btnPorProduto.Id = 13;
            this.btnPorProduto.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnPorProduto.Name = "btnPorProduto";
            this.btnPorProduto.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnPorProduto_ItemClick);
            // 
            // btnTransferencias
            // 
            this.btnTransferencias.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkRed;
            this.btnTransferencias.AppearanceItem.Normal.BorderColor = System.Drawing.Color.DarkRed;
            this.btnTransferencias.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransferencias.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnTransferencias.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.btnTransferencias.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement6.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Data_Transfer_32px;
            tileItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement6.Text = "TRANSFER. ENTRE LOJAS";
            this.btnTransferencias.Elements.Add(tileItemElement6);
            this.btnTransferencias.Id = 8;
            this.btnTransferencias.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnTransferencias.Name = "btnTransferencias";
            this.btnTransferencias.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnTransferencias_ItemClick);
            // 
            // btnAnalisePerda
            // 
            this.btnAnalisePerda.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkRed;
            this.btnAnalisePerda.AppearanceItem.Normal.BorderColor = System.Drawing.Color.DarkRed;
            this.btnAnalisePerda.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnalisePerda.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnAnalisePerda.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.btnAnalisePerda.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement7.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Decrease_32px;
            tileItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement7.Text = "ANÁLISE<br>DE PERDA";
            this.btnAnalisePerda.Elements.Add(tileItemElement7);
            this.btnAnalisePerda.Id = 9;
            this.btnAnalisePerda.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnAnalisePerda.Name = "btnAnalisePerda";
            this.btnAnalisePerda.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnAnalisePerda_ItemClick);
            // 
            // btnExcesso
            // 
            this.btnExcesso.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkRed;
            this.btnExcesso.AppearanceItem.Normal.BorderColor = System.Drawing.Color.DarkRed;
            this.btnExcesso.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcesso.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnExcesso.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.btnExcesso.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement8.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Investment_32px;
            tileItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement8.Text = "ANÁLISE DE EXCESSO";
            this.btnExcesso.Elements.Add(tileItemElement8);
            this.btnExcesso.Id = 15;
            this.btnExcesso.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnExcesso.Name = "btnExcesso";
            this.btnExcesso.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnExcesso_ItemClick);
            // 
            // BtnAnaliseExcesso
            // 
            this.BtnAnaliseExcesso.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkRed;
            this.BtnAnaliseExcesso.AppearanceItem.Normal.BorderColor = System.Drawing.Color.DarkRed;
            this.BtnAnaliseExcesso.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAnaliseExcesso.AppearanceItem.Normal.Options.UseBackColor = true;
            this.BtnAnaliseExcesso.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.BtnAnaliseExcesso.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement9.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Slider__32px;
            tileItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement9.Text = "ANÁLISE DE EXCESSO<br>POR LOJA";
            this.BtnAnaliseExcesso.Elements.Add(tileItemElement9);
            this.BtnAnaliseExcesso.Id = 16;
            this.BtnAnaliseExcesso.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.BtnAnaliseExcesso.Name = "BtnAnaliseExcesso";
            this.BtnAnaliseExcesso.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnAnaliseExcesso_ItemClick);
            // 
            // BtnRemanejamento
            // 
            this.BtnRemanejamento.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkRed;
            this.BtnRemanejamento.AppearanceItem.Normal.BorderColor = System.Drawing.Color.DarkRed;
            this.BtnRemanejamento.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnRemanejamento.AppearanceItem.Normal.Options.UseBackColor = true;
            this.BtnRemanejamento.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.BtnRemanejamento.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement10.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Available_Updates_32px;
            tileItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement10.Text = "REMANEJAMENTO DE ESTOQUE";
            this.BtnRemanejamento.Elements.Add(tileItemElement10);
            this.BtnRemanejamento.Id = 17;
            this.BtnRemanejamento.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.BtnRemanejamento.Name = "BtnRemanejamento";
            this.BtnRemanejamento.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnRemanejamento_ItemClick);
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
            // btnEstoqueAnalitico
            // 
            this.btnEstoqueAnalitico.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkRed;
            this.btnEstoqueAnalitico.AppearanceItem.Normal.BorderColor = System.Drawing.Color.DarkRed;
            this.btnEstoqueAnalitico.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F);
            this.btnEstoqueAnalitico.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnEstoqueAnalitico.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.btnEstoqueAnalitico.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            tileItemElement11.Text = "ESTOQUE POR LINHA ANALÍTICO";
            tileItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.btnEstoqueAnalitico.Elements.Add(tileItemElement11);
            this.btnEstoqueAnalitico.Id = 19;
            this.btnEstoqueAnalitico.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnEstoqueAnalitico.Name = "btnEstoqueAnalitico";
            this.btnEstoqueAnalitico.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnEstoqueAnalitico_ItemClick);
            // 
            // FrmRelatorios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.tileControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmRelatorios";
            this.Text = "ANÁLISE DE ESTOQUE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRelatorios_FormClosing);
            this.Load += new System.EventHandler(this.FrmRelatorios_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dashboardViewer1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem btnLinha;
        private DevExpress.XtraEditors.TileItem btnPrecificacao;
        private DevExpress.XtraEditors.TileItem btnTransferencias;
        private DevExpress.XtraEditors.TileItem btnAnalisePerda;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.DashboardWin.DashboardViewer dashboardViewer1;
        private DevExpress.XtraEditors.TileItem btnClasse;
        private DevExpress.XtraEditors.TileItem btnPorProduto;
        private DevExpress.XtraEditors.TileItem btnExcesso;
        private DevExpress.XtraEditors.TileItem BtnAnaliseExcesso;
        private DevExpress.XtraEditors.TileItem BtnRemanejamento;
        private DevExpress.XtraEditors.TileItem btnEstoqueCurvaAnalitico;
        private DevExpress.XtraEditors.TileItem btnEstoqueAnalitico;
    }
}
