using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Janus.Windows.GridEX;
using MiniExcelLibs;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Planilhas do Excel (.xlsx): exporta uma grade ou uma tabela. Com naoAbrir falso o arquivo
    /// gravado é aberto em seguida.
    /// </summary>
    public static class _Excel
    {
        public static List<string> RetornaColunasDataTable(DataTable tabela)
        {
            return tabela.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
        }

        /// <summary>As colunas visíveis da grade, na ordem em que aparecem, e as suas linhas.</summary>
        public static void ExportarExcell(string titulo, string arquivo, GridEX grid, bool naoAbrir)
        {
            List<GridEXColumn> colunas = grid.RootTable.Columns.Where(c => c.Visible).OrderBy(c => c.Position).ToList();
            List<object[]> linhas = grid.GetRows().Select(r => colunas.Select(c => r.Cells[c].Value).ToArray()).ToList();
            Gravar(titulo, arquivo, colunas.Select(c => c.Caption).ToArray(), linhas, naoAbrir);
        }

        /// <summary>Somente as colunas pedidas da tabela, com o nome da coluna como cabeçalho.</summary>
        public static void ExportarExcell(string titulo, string arquivo, string[] colunas, DataTable tabela, bool naoAbrir)
        {
            List<object[]> linhas = tabela.Rows.Cast<DataRow>().Select(r => colunas.Select(c => r[c]).ToArray()).ToList();
            Gravar(titulo, arquivo, colunas, linhas, naoAbrir);
        }

        private static void Gravar(string titulo, string arquivo, string[] cabecalho, List<object[]> linhas, bool naoAbrir)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(arquivo)));
            var planilha = linhas.Select(l => cabecalho.Select((c, i) => new KeyValuePair<string, object>(c, l[i] is System.DBNull ? null : l[i])).ToDictionary(k => k.Key, k => k.Value)).ToList();
            MiniExcel.SaveAs(arquivo, planilha, sheetName: string.IsNullOrWhiteSpace(titulo) ? "Planilha1" : titulo, overwriteFile: true);
            if (!naoAbrir)
                Process.Start(arquivo);
        }

        /// <summary>As duas colunas pedidas (pelo nome no cabeçalho) de cada linha da primeira planilha.</summary>
        public static List<String2D> ImportarExcell(string colunaChave, string colunaValor, string arquivo)
        {
            return MiniExcel.Query(arquivo, useHeaderRow: true).Cast<IDictionary<string, object>>()
                .Select(l => new String2D { Chave = l.TryGetValue(colunaChave, out object chave) ? chave : null, Valor1 = l.TryGetValue(colunaValor, out object valor) ? valor : null }).ToList();
        }

        /// <summary>
        /// A primeira planilha com o cabeçalho na linha pedida (1 = primeira): uma coluna por título,
        /// as linhas abaixo dele, as células vazias como DBNull.
        /// </summary>
        public static DataTable ImportarTabelaExcel(string arquivo, int linhaCabecalho)
        {
            List<IDictionary<string, object>> linhas = MiniExcel.Query(arquivo, useHeaderRow: true, startCell: "A" + linhaCabecalho).Cast<IDictionary<string, object>>().ToList();
            return Tabela(linhas, linhas.Count > 0 ? linhas[0].Keys.ToList() : new List<string>());
        }

        /// <summary>Somente as colunas pedidas (pelo título na primeira linha) de cada linha da primeira planilha.</summary>
        public static DataTable ImportarColunasTabela(string arquivo, List<string> colunas)
        {
            return Tabela(MiniExcel.Query(arquivo, useHeaderRow: true).Cast<IDictionary<string, object>>().ToList(), colunas);
        }

        private static DataTable Tabela(List<IDictionary<string, object>> linhas, List<string> colunas)
        {
            var tabela = new DataTable();
            foreach (string coluna in colunas)
                tabela.Columns.Add(coluna, typeof(object));
            foreach (IDictionary<string, object> linha in linhas)
                tabela.Rows.Add(colunas.Select(c => linha.TryGetValue(c, out object valor) && valor != null ? valor : System.DBNull.Value).ToArray());
            return tabela;
        }
    }
}
