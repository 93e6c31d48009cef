/*
 * Holds a reference to one DevExpress grid column, passed in at construction.
 */
using DevExpress.XtraGrid.Columns;

namespace Soldaren.Produtos
{
    public class MenuColumnInfo
    {
        public GridColumn Column;

        public MenuColumnInfo(GridColumn column)
        {
            Column = column;
        }
    }
}
