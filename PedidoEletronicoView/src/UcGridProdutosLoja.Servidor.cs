/*
 * Holds the cached list of products from every store and the distributor code read by the
 * row-focus handler. CarregarProdutosLojaAsync replaces the cache, and CarregarProdutosPorLoja
 * binds part of it to the grid.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using BRINOFEN.PedidoEletronicoModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Threading.Tasks;

namespace BRINOFEN.PedidoEletronicoView
{
    public partial class UcGridProdutosLoja : DevExpress.XtraEditors.XtraUserControl
    {
        public List<ProdutoLoja> _produtoLojas = new List<ProdutoLoja>();
        public int _codDistribuidora = 0;

        public async Task CarregarProdutosLojaAsync()
        {
            _produtoLojas = await EstruturaStatica.ProdutoLojasAsync();
        }

        public void CarregarProdutosPorLoja(int codLoja = -1)
        {
            // With codLoja 3, only products with CodEmpresa 3 are bound as a new list. With 0 or
            // the default -1, the whole cache is bound.
            dgcProdutosLoja.DataSource = codLoja > 0 ? _produtoLojas.FindAll(o => o.CodEmpresa == codLoja).ToList() : _produtoLojas;
        }
    }
}
