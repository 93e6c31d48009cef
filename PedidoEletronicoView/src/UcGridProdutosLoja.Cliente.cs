/*
 * Shows store products in a grid and sends the focused product to the distributor products grid.
 * It is a lazily created single instance. On load it fills the product list while the store combo
 * box on FrmPedidoAvulso is disabled. Row focus, click and key-up pass the product code and
 * _codDistribuidora to the distributor grid, creating that grid first if it doesn't exist. The
 * keyDown flag holds back those updates while a key is down, so a key press makes one update when
 * the key is released.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BRINOFEN.PedidoEletronicoModel;
using System;
using System.Windows.Forms;

namespace BRINOFEN.PedidoEletronicoView
{
    public partial class UcGridProdutosLoja : DevExpress.XtraEditors.XtraUserControl
    {
        public static UcGridProdutosLoja _instancia;
        public static UcGridProdutosLoja Instancia
        {
            get
            {
                if (_instancia != null)
                    return _instancia;
                else
                {
                    _instancia = new UcGridProdutosLoja();
                    return _instancia;
                }
            }
        }

        public UcGridProdutosLoja()
        {
            InitializeComponent();
            // A key released after focus has left never raises KeyUp here, so the flag is reset on leave.
            Leave += (s, e) => keyDown = false;
        }

        public void Fechar()
        {
            // The field is cleared before disposing, so the next Instancia read builds a new
            // control.
            _instancia = null;
            this.Dispose(true);
        }
        bool keyDown;
        private async void dgcProdutosLoja_LoadAsync(object sender, EventArgs e)
        {
            // The combo box stays off until the list has loaded, so a store can't be picked
            // against an empty list.
            FrmPedidoAvulso.Instancia.cbbLojas.Enabled = false;
            await CarregarProdutosLojaAsync();
            FrmPedidoAvulso.Instancia.cbbLojas.Enabled = true;
        }

        private void dgvProdutosLoja_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // While a key is held, each arrow-driven row change is skipped, and KeyUp makes a
            // single call.
            if (keyDown)
                return;

            if (UcGridProdutoDistribuidora._instancia == null)
                FrmPedidoAvulso.Instancia.CarregarGridProdutosDistribuidora();

            // GetRow gives null when no data row is focused, for example on a store group row.
            var produto = (ProdutoLoja)dgvProdutosLoja.GetRow(dgvProdutosLoja.FocusedRowHandle);
            if (produto == null)
                return;

            UcGridProdutoDistribuidora.Instancia.CarregarProdutosSelecionados(produto.CodProduto, _codDistribuidora);
        }

        private void dgvProdutosLoja_Click(object sender, EventArgs e)
        {
            // Passing null is fine because the handler never reads its event arguments.
            dgvProdutosLoja_FocusedRowChanged(dgvProdutosLoja, null);
        }

        private void dgvProdutosLoja_KeyDown(object sender, KeyEventArgs e)
        {
            keyDown = true;
        }

        private void dgvProdutosLoja_KeyUp(object sender, KeyEventArgs e)
        {
            keyDown = false;
            dgvProdutosLoja_FocusedRowChanged(dgvProdutosLoja, null);
        }

        private void dgcProdutosLoja_DataSourceChanged(object sender, EventArgs e)
        {
            dgvProdutosLoja.BestFitColumns();
            dgvProdutosLoja.ExpandAllGroups();
        }

        private void dgvProdutosLoja_DoubleClick(object sender, EventArgs e)
        {

        }
    }
}
