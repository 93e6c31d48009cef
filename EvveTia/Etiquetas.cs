using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace EvveTia
{
    /// <summary>
    /// Arquivo de etiquetas para a impressora de etiquetas (W_MODOIMPETIQUETA 1): Etiquetas.txt na
    /// pasta do programa, uma linha por etiqueta com as colunas da tabela separadas por ";".
    /// </summary>
    public static class Etiquetas
    {
        public static string GerarArquivo(DataTable etiquetas)
        {
            string arquivo = Path.Combine(Directory.GetCurrentDirectory(), "Etiquetas.txt");
            var linhas = etiquetas.Rows.Cast<DataRow>().Select(l => string.Join(";", l.ItemArray.Select(v => System.Convert.ToString(v, CultureInfo.InvariantCulture))));
            File.WriteAllLines(arquivo, new[] { string.Join(";", etiquetas.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) }.Concat(linhas), Encoding.UTF8);
            return arquivo;
        }
    }
}
