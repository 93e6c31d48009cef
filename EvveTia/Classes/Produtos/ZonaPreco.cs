/*
 * Reads price zones and the shops that belong to each one, through the zone code stored in
 * EmpresaNf.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Zonas de preço (DETNEW..ZonaPreco); cada loja pertence a uma (EmpresaNf.CodZona).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ZonaPreco : Gerenciador
    {
        /// <summary>
        /// Marked as the primary key, so ProdutoSql.Salvar deletes by this column before it
        /// inserts.
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodZona { get; set; }
        public string Descricao { get; set; }

        public static List<ZonaPreco> Buscar()
        {
            return ListT<ZonaPreco>(CommandSql.Select("SELECT * FROM DETNEW..ZonaPreco ORDER BY CodZona"));
        }

        public static ZonaPreco BuscaZonaById(int codZona)
        {
            // Null when no zone has this code.
            return ListT<ZonaPreco>(ProdutoSql.Comando("SELECT * FROM DETNEW..ZonaPreco WHERE CodZona = @Cod", "@Cod", codZona)).FirstOrDefault();
        }

        /// <summary>
        /// As lojas da zona.
        /// </summary>
        public static List<int> BuscaEmpZona(int codZona)
        {
            // The result is an empty list when no shop has this zone.
            return DAL.GetDataTable(ProdutoSql.Comando("SELECT CodEmpresa FROM DETNEW..EmpresaNf WHERE CodZona = @Cod ORDER BY CodEmpresa", "@Cod", codZona))
                .Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r[0])).ToList();
        }
    }
}
