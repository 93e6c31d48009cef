/*
 * Shows web pre-sales in an upper grid and, below it, the product lines of the selected sale. The
 * lower grid's binding source is chained to the upper one through the WebPreVendaProds member, so
 * it follows the upper grid's current row.
 */
namespace SelroVia._FormsWebApp
{
    #region Using Directives

    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    #endregion
    public class FrmListaPedidoWebApp : XtraForm
    {

        private GridControl dgcPreVendaWebApp;
        private GridView dgvPreVendaWebApp;

        private GridControl dgcProdutos;
        private GridView dgvProdutos;
        private BindingSource webPrevendaBindingSource;
        private GridColumn colNumPreVenda;
        private GridColumn colDataVenda;
        private GridColumn colCodPessoa;
        private GridColumn colDataBaixa;
        private GridColumn colUsuarioBaixa;
        private GridColumn colStatus;
        private GridColumn colUsuarioLatitude;
        private GridColumn colUsuarioLongitude;
        private GridColumn colTotalVenda;
        private GridColumn colTroco;
        private BindingSource webPreVendaProdsBindingSource;
        private GridColumn colCodProduto;
        private GridColumn colQuantidade;
        private GridColumn colPreco;
        private GridColumn colTotalItem;

        public FrmListaPedidoWebApp()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Owns both binding sources, so the Dispose override releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgcPreVendaWebApp = new DevExpress.XtraGrid.GridControl();
            this.dgvPreVendaWebApp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dgcProdutos = new DevExpress.XtraGrid.GridControl();
            this.dgvProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.webPrevendaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colNumPreVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataBaixa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioBaixa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioLatitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioLongitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTroco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.webPreVendaProdsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalItem = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreVendaWebApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreVendaWebApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webPrevendaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webPreVendaProdsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dgcPreVendaWebApp
            // 
            this.dgcPreVendaWebApp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcPreVendaWebApp.DataSource = this.webPrevendaBindingSource;
            this.dgcPreVendaWebApp.Location = new System.Drawing.Point(12, 12);
            this.dgcPreVendaWebApp.MainView = this.dgvPreVendaWebApp;
            this.dgcPreVendaWebApp.Name = "dgcPreVendaWebApp";
            this.dgcPreVendaWebApp.Size = new System.Drawing.Size(1036, 335);
            this.dgcPreVendaWebApp.TabIndex = 0;
            this.dgcPreVendaWebApp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPreVendaWebApp});
            // 
            // dgvPreVendaWebApp
            // 
            this.dgvPreVendaWebApp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumPreVenda,
            this.colDataVenda,
            this.colCodPessoa,
            this.colDataBaixa,
            this.colUsuarioBaixa,
            this.colStatus,
            this.colUsuarioLatitude,
            this.colUsuarioLongitude,
            this.colTotalVenda,
            this.colTroco});
            this.dgvPreVendaWebApp.GridControl = this.dgcPreVendaWebApp;
            this.dgvPreVendaWebApp.Name = "dgvPreVendaWebApp";
            this.dgvPreVendaWebApp.OptionsDetail.EnableMasterViewMode = false;
            this.dgvPreVendaWebApp.OptionsView.ShowGroupPanel = false;
            // 
            // dgcProdutos
            // 
            this.dgcProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcProdutos.DataSource = this.webPreVendaProdsBindingSource;
            this.dgcProdutos.Location = new System.Drawing.Point(12, 353);
            this.dgcProdutos.MainView = this.dgvProdutos;
            this.dgcProdutos.Name = "dgcProdutos";
            this.dgcProdutos.Size = new System.Drawing.Size(1036, 281);
            this.dgcProdutos.TabIndex = 1;
            this.dgcProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvProdutos});
            // 
            // dgvProdutos
            // 
            this.dgvProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProduto,
            this.colQuantidade,
            this.colPreco,
            this.colTotalItem});
            this.dgvProdutos.GridControl = this.dgcProdutos;
            this.dgvProdutos.Name = "dgvProdutos";
            this.dgvProdutos.OptionsView.ShowGroupPanel = false;
            // 
            // webPrevendaBindingSource
            // 
            this.webPrevendaBindingSource.DataSource = typeof(EvveTia.Classes.WebApp.WebPrevenda);
            // 
            // colNumPreVenda
            // 
            this.colNumPreVenda.FieldName = "NumPreVenda";
            this.colNumPreVenda.Name = "colNumPreVenda";
            this.colNumPreVenda.Visible = true;
            this.colNumPreVenda.VisibleIndex = 0;
            // 
            // colDataVenda
            // 
            this.colDataVenda.FieldName = "DataVenda";
            this.colDataVenda.Name = "colDataVenda";
            this.colDataVenda.Visible = true;
            this.colDataVenda.VisibleIndex = 1;
            // 
            // colCodPessoa
            // 
            this.colCodPessoa.FieldName = "CodPessoa";
            this.colCodPessoa.Name = "colCodPessoa";
            this.colCodPessoa.Visible = true;
            this.colCodPessoa.VisibleIndex = 2;
            // 
            // colDataBaixa
            // 
            this.colDataBaixa.FieldName = "DataBaixa";
            this.colDataBaixa.Name = "colDataBaixa";
            this.colDataBaixa.Visible = true;
            this.colDataBaixa.VisibleIndex = 3;
            // 
            // colUsuarioBaixa
            // 
            this.colUsuarioBaixa.FieldName = "UsuarioBaixa";
            this.colUsuarioBaixa.Name = "colUsuarioBaixa";
            this.colUsuarioBaixa.Visible = true;
            this.colUsuarioBaixa.VisibleIndex = 4;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 5;
            // 
            // colUsuarioLatitude
            // 
            this.colUsuarioLatitude.FieldName = "UsuarioLatitude";
            this.colUsuarioLatitude.Name = "colUsuarioLatitude";
            this.colUsuarioLatitude.Visible = true;
            this.colUsuarioLatitude.VisibleIndex = 6;
            // 
            // colUsuarioLongitude
            // 
            this.colUsuarioLongitude.FieldName = "UsuarioLongitude";
            this.colUsuarioLongitude.Name = "colUsuarioLongitude";
            this.colUsuarioLongitude.Visible = true;
            this.colUsuarioLongitude.VisibleIndex = 7;
            // 
            // colTotalVenda
            // 
            this.colTotalVenda.FieldName = "TotalVenda";
            this.colTotalVenda.Name = "colTotalVenda";
            this.colTotalVenda.Visible = true;
            this.colTotalVenda.VisibleIndex = 8;
            // 
            // colTroco
            // 
            this.colTroco.FieldName = "Troco";
            this.colTroco.Name = "colTroco";
            this.colTroco.Visible = true;
            this.colTroco.VisibleIndex = 9;
            // 
            // webPreVendaProdsBindingSource
            // 
            this.webPreVendaProdsBindingSource.DataMember = "WebPreVendaProds";
            this.webPreVendaProdsBindingSource.DataSource = this.webPrevendaBindingSource;
            // 
            // colCodProduto
            // 
            this.colCodProduto.FieldName = "CodProduto";
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 0;
            this.colCodProduto.Width = 158;
            // 
            // colQuantidade
            // 
            this.colQuantidade.FieldName = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.Visible = true;
            this.colQuantidade.VisibleIndex = 1;
            this.colQuantidade.Width = 284;
            // 
            // colPreco
            // 
            this.colPreco.FieldName = "Preco";
            this.colPreco.Name = "colPreco";
            this.colPreco.Visible = true;
            this.colPreco.VisibleIndex = 2;
            this.colPreco.Width = 284;
            // 
            // colTotalItem
            // 
            this.colTotalItem.FieldName = "TotalItem";
            this.colTotalItem.Name = "colTotalItem";
            this.colTotalItem.Visible = true;
            this.colTotalItem.VisibleIndex = 3;
            this.colTotalItem.Width = 289;
            // 
            // FrmListaPedidoWebApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1060, 646);
            this.Controls.Add(this.dgcProdutos);
            this.Controls.Add(this.dgcPreVendaWebApp);
            this.Name = "FrmListaPedidoWebApp";
            this.Text = "FrmListaPedidoWebApp";
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreVendaWebApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreVendaWebApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webPrevendaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webPreVendaProdsBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
