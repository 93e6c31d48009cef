/*
 * Shows the stock table as it comes when porLote is set. Otherwise it builds a table without
 * Lote_Est that has one row per CodProduto and sums Quantidade.
 */
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace SelroVia._Relatorios.SNGPC
{
    /// <summary>
    /// O estoque de controlados que RelatoriosDao.RelatorioEstoquecontrolado traz: por lote, ou
    /// com os lotes de cada produto somados.
    /// </summary>
    public class FrmRelSaldoEstoque : XtraReport
    {
        public FrmRelSaldoEstoque(DataTable estoque, bool porLote)
        {
            DisplayName = "ESTOQUE DE CONTROLADOS";
            if (porLote) { DataSource = estoque; return; }
            // Clone copies only the columns, so the grouped rows start from an empty table.
            DataTable produtos = estoque.Clone();
            // Lote_Est must exist in the source, or Remove throws.
            produtos.Columns.Remove("Lote_Est");
            foreach (var grupo in estoque.Rows.Cast<DataRow>().GroupBy(r => r["CodProduto"]))
            {
                DataRow linha = produtos.NewRow();
                // Fields other than the quantity are taken from the first lot of each product.
                foreach (DataColumn coluna in produtos.Columns) linha[coluna.ColumnName] = grupo.First()[coluna.ColumnName];
                // A DBNull quantity makes Convert.ToInt32 throw; lots of 4 and 6 give 10.
                linha["Quantidade"] = grupo.Sum(r => System.Convert.ToInt32(r["Quantidade"]));
                produtos.Rows.Add(linha);
            }
            DataSource = produtos;
        }
    }
}
