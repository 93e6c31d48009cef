/*
 * Grid of the order items being built, with the caption "ITENS DO PEDIDO" shown above five columns
 * from CodPedido to PrecoProdutoCustoAtualLoja.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BRINOFEN.PedidoEletronicoModel;

namespace BRINOFEN.PedidoEletronicoView
{
    /// <summary>Itens do pedido avulso em montagem, na distribuidora do último item escolhido.</summary>
    public class UcPedidoAvulsoInfoDistribuidora : XtraUserControl
    {
        public static UcPedidoAvulsoInfoDistribuidora _instancia;
        public static UcPedidoAvulsoInfoDistribuidora Instancia
        {
            get
            {
                // A new control is built only when the field is null; FrmPedidoAvulso sets
                // _instancia to null when it closes, so the next form gets a fresh one.
                if (_instancia == null) _instancia = new UcPedidoAvulsoInfoDistribuidora();
                return _instancia;
            }
        }

        public List<ItensPedido> _listaItensPedido = new List<ItensPedido>();
        public GridControl dgcItensPedido = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView dgvItensPedido = new GridView();

        public UcPedidoAvulsoInfoDistribuidora()
        {
            dgcItensPedido.MainView = dgvItensPedido;
            dgcItensPedido.ViewCollection.AddRange(new BaseView[] { dgvItensPedido });
            dgvItensPedido.GridControl = dgcItensPedido;
            dgvItensPedido.ViewCaption = "ITENS DO PEDIDO";
            dgvItensPedido.OptionsView.ShowViewCaption = true;
            int i = 0;
            // VisibleIndex follows array order, 0 to 4, so the columns appear as listed.
            foreach (var (campo, titulo) in new[] { ("CodPedido", "PEDIDO"), ("CodProduto", "CÓD. DISTRIBUIDORA"), ("CodigoProdutoLoja", "CÓD. LOJA"), ("Quantidade", "QUANTIDADE"), ("PrecoProdutoCustoAtualLoja", "CUSTO LOJA") })
                dgvItensPedido.Columns.Add(new GridColumn { FieldName = campo, Caption = titulo, Visible = true, VisibleIndex = i++ });
            Controls.Add(dgcItensPedido);
        }
    }
}
