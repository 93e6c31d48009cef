using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using NPOI.XSSF.UserModel;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Planilhas do Excel (.xlsx) a partir das tabelas das telas.
    /// </summary>
    public static class _Excel
    {
        /// <summary>
        /// Grava as colunas pedidas da tabela numa planilha chamada nome, com os títulos na primeira
        /// linha. Com fechar false o arquivo é aberto em seguida.
        /// </summary>
        public static void ExportarExcell(string nome, string arquivo, string[] colunas, DataTable tabela, bool fechar)
        {
            var pasta = new XSSFWorkbook();
            var planilha = pasta.CreateSheet(string.IsNullOrWhiteSpace(nome) ? "Planilha1" : nome);
            var titulos = planilha.CreateRow(0);
            for (int c = 0; c < colunas.Length; c++)
                titulos.CreateCell(c).SetCellValue(colunas[c]);
            for (int l = 0; l < tabela.Rows.Count; l++)
            {
                var linha = planilha.CreateRow(l + 1);
                for (int c = 0; c < colunas.Length; c++)
                {
                    object valor = tabela.Rows[l][colunas[c]];
                    if (valor is System.DBNull) continue;
                    if (valor is string || valor is System.DateTime || !double.TryParse(System.Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out double numero))
                        linha.CreateCell(c).SetCellValue(System.Convert.ToString(valor));
                    else
                        linha.CreateCell(c).SetCellValue(numero);
                }
            }
            using (var arquivoSaida = File.Create(arquivo))
                pasta.Write(arquivoSaida);
            if (!fechar)
                Process.Start(arquivo);
        }

        public static List<string> RetornaColunasDataTable(DataTable tabela)
        {
            var colunas = new List<string>();
            foreach (DataColumn coluna in tabela.Columns)
                colunas.Add(coluna.ColumnName);
            return colunas;
        }
    }
}
