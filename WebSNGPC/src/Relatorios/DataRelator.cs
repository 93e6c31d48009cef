using System.Data;

namespace WebSNGPC.Relatorios
{
    /// <summary>
    /// Data set of the reports: the report pages fill its tables by name and hand it to the report.
    /// </summary>
    public class DataRelator : DataSet
    {
        public DataRelator()
        {
            DataSetName = "DataRelator";
            foreach (string tabela in new[] { "Produtos", "Entradas", "Saidas", "Perdas", "NotasSaida", "ReceitasD", "HistoricoEst", "Estoque", "Erros" })
                Tables.Add(tabela);
        }

        public DataTable Erros
        {
            get { return Tables["Erros"]; }
        }
    }
}
