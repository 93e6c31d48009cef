using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace NFCe.Classes.Config
{
    /// <summary>
    /// Data commands of the NFC-e classes. ListT (from Gerenciador) reads rows into objects;
    /// BlockInsertCommand writes the INSERT statements of a list as SQL text, which the callers
    /// join into one batch after "Set DateFormat dmy", so dates are written day first. The table
    /// is the DataBase attribute's prefix and the class name; the columns are DalviZa's
    /// (Coluna NOME, NAO_MAPEADA left out).
    /// </summary>
    public class DataCommand : Gerenciador
    {
        public static string BlockInsertCommand<T>(List<T> lista)
        {
            string tabela = DataBaseExtensoes.GetDatabaseName<T>() +
                            (string.IsNullOrEmpty(DataBaseExtensoes.GetTabela<T>()) ? typeof(T).Name : DataBaseExtensoes.GetTabela<T>());
            var sql = new StringBuilder();
            foreach (var item in lista)
            {
                var colunas = item.GetFields();
                sql.Append("INSERT INTO " + tabela + " (" + string.Join(",", colunas.Select(c => c.NOME)) + ") VALUES (" +
                           string.Join(",", colunas.Select(c => Valor(c.VALOR))) + ");");
            }
            return sql.ToString();
        }

        private static string Valor(object valor)
        {
            switch (valor)
            {
                case null:
                    return "NULL";
                case string texto:
                    return "'" + texto.Replace("'", "''") + "'";
                case DateTime data:
                    return "'" + data.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "'";
                case bool logico:
                    return logico ? "1" : "0";
                default:
                    return Convert.ToString(valor, CultureInfo.InvariantCulture);
            }
        }
    }
}
