using System.Collections.Generic;
using System.Data;
using System.IO;
using OfficeOpenXml;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Spreadsheet export of a table's rows, through EPPlus.
    /// </summary>
    public static class _Excel
    {
        /// <summary>
        /// Column names of the table, in its order.
        /// </summary>
        public static List<string> RetornaColunasDataTable(DataTable tabela)
        {
            var colunas = new List<string>();
            foreach (DataColumn coluna in tabela.Columns)
                colunas.Add(coluna.ColumnName);
            return colunas;
        }

        /// <summary>
        /// Writes the given columns of the table to a sheet named titulo (header row first) in
        /// arquivo; unless fechar, the written file is then opened.
        /// </summary>
        public static void ExportarExcell(string titulo, string arquivo, string[] colunas, DataTable tabela, bool fechar)
        {
            using (var pacote = new ExcelPackage())
            {
                var planilha = pacote.Workbook.Worksheets.Add(string.IsNullOrEmpty(titulo) ? "Planilha1" : titulo);
                for (int c = 0; c < colunas.Length; c++)
                {
                    planilha.Cells[1, c + 1].Value = colunas[c];
                    for (int l = 0; l < tabela.Rows.Count; l++)
                    {
                        object valor = tabela.Rows[l][colunas[c]];
                        planilha.Cells[l + 2, c + 1].Value = valor == System.DBNull.Value ? null : valor;
                        if (valor is System.DateTime)
                            planilha.Cells[l + 2, c + 1].Style.Numberformat.Format = "dd/MM/yyyy HH:mm:ss";
                    }
                }
                pacote.SaveAs(new FileInfo(arquivo));
            }
            if (!fechar)
                System.Diagnostics.Process.Start(arquivo);
        }
    }
}
