using System.Collections.Generic;
using System.Data;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// O Gerenciador com o texto SQL de inserção em bloco, para juntar a outros comandos.
    /// </summary>
    public class DataCommand : Gerenciador
    {
        /// <summary>
        /// Os INSERT de todos os objetos da lista, separados por ";".
        /// </summary>
        public static string BlockInsertCommand<T>(List<T> lista)
        {
            if (lista.Count == 0) return string.Empty;
            return string.Join(";", DataBaseExtensoes.GerarListaComandos(lista, eTipoPersistencia.INSERIR).Select(c => c.CommandText)) + ";";
        }
    }
}
