/*
 * Reads municipalities in two ways: all of them, ordered by state and then name, or those of one
 * state, ordered by name. A second mapped class holds neighborhoods by code, with the city code
 * beside each one.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Municípios (código IBGE) em DETNEW..Cidades.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class Cidades : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodMunicipio { get; set; }
        public string Nome { get; set; }
        public string UF { get; set; }

        public static List<Cidades> Buscar()
        {
            // Sorting by UF first keeps each state's cities together before they are sorted by
            // name.
            return ListT<Cidades>(CommandSql.Select("SELECT CodMunicipio, Nome, UF FROM DETNEW..Cidades ORDER BY UF, Nome"));
        }

        /// <summary>
        /// Os municípios de uma UF, pelo nome.
        /// </summary>
        public static List<Cidades> Buscar(string uf)
        {
            // The state goes in as the @UF parameter, not into the SQL text. Since every row then
            // has the same UF, the sort uses only Nome.
            SqlCommand comando = CommandSql.Select("SELECT CodMunicipio, Nome, UF FROM DETNEW..Cidades WHERE UF = @UF ORDER BY Nome");
            comando.Parameters.Add(DAL.ObjectParameter("@UF", uf));
            return ListT<Cidades>(comando);
        }
    }

    /// <summary>
    /// Bairros de cada cidade em DETNEW..Bairros.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class Bairros : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodBairro { get; set; }
        public int CodCidade { get; set; }
        public string Nome { get; set; }
    }
}
