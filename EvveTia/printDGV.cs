using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EvveTia
{
    /// <summary>
    /// Imprime uma DataGridView como printJanus imprime a grade Janus: as colunas visíveis na
    /// ordem mostrada e as linhas como aparecem, em quantas páginas forem precisas, com
    /// visualização antes da impressão.
    /// </summary>
    public static class printDGV
    {
        public static void Print_DataGridView(DataGridView grade)
        {
            List<DataGridViewColumn> colunas = grade.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            List<string[]> linhas = grade.Rows.Cast<DataGridViewRow>().Where(l => !l.IsNewRow && l.Visible)
                .Select(l => colunas.Select(c => System.Convert.ToString(l.Cells[c.Index].FormattedValue)).ToArray()).ToList();
            printJanus.Imprimir(grade.Name, null, colunas.Select(c => c.HeaderText).ToList(), linhas);
        }
    }
}
