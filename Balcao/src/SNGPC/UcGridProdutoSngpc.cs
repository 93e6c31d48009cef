/*
 * Read-only grid that lists the products returned by ProdutoDao.Listar, with nine columns: code,
 * description, MS registration, EAN, unit, class, list, receipt type and DCB. The columns come
 * from a table of field name and caption and are shown in table order. The data is loaded once, in
 * the constructor, so the instance kept through Instancia shows the list as it was when the grid
 * was built.
 */
using System.Windows.Forms;
using BraviMex.Dao;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Balcao.SNGPC
{
    /// <summary>
    /// Informações dos produtos controlados (DETNEW..Produto com ProdSngpc): código, descrição,
    /// registro MS, EAN, unidade, classe terapêutica, lista, tipo de receita e DCB.
    /// </summary>
    public class UcGridProdutoSngpc : XtraUserControl
    {
        public static UcGridProdutoSngpc _instancia;
        public static UcGridProdutoSngpc Instancia
        {
            get { return _instancia ?? (_instancia = new UcGridProdutoSngpc()); }
        }

        public readonly GridControl dgcProdutos = new GridControl { Dock = DockStyle.Fill };
        public readonly GridView dgvProdutos = new GridView();

        public UcGridProdutoSngpc()
        {
            Name = "UcGridProdutoSngpc";
            dgcProdutos.MainView = dgvProdutos;
            dgvProdutos.GridControl = dgcProdutos;
            dgvProdutos.OptionsBehavior.Editable = false;
            string[,] colunas = { { "Codigo", "CÓDIGO" }, { "Descricao", "DESCRIÇÃO" }, { "Ms", "REGISTRO MS" }, { "Ean", "EAN" }, { "Un", "UN" },
                { "ClasseTer", "CLASSE" }, { "Lista", "LISTA" }, { "TipoRec", "TIPO RECEITA" }, { "CodDCB", "DCB" } };
            // GetLength(0) counts the table's rows, 9 here, so VisibleIndex runs from 0 to 8.
            for (int i = 0; i < colunas.GetLength(0); i++)
                dgvProdutos.Columns.Add(new GridColumn { FieldName = colunas[i, 0], Caption = colunas[i, 1], Visible = true, VisibleIndex = i });
            Controls.Add(dgcProdutos);
            dgcProdutos.DataSource = new ProdutoDao().Listar();
        }
    }
}
