/*
 * Reads cost centres from DETNEW..CentroCusto, either all of them or those of one Tipo, always
 * sorted by description. It also gives the highest code in use. Each object offers a label that
 * joins the code and the description.
 */
using System;
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Financeiro
{
    /// <summary>
    /// Centros de custo das contas (DETNEW..CentroCusto): Tipo 0 contas a pagar, 1 contas a receber.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class CentroCusto : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodCusto { get; set; }
        public string Descricao { get; set; }
        public int Tipo { get; set; }
        public int Agrupador { get; set; }
        public int CmpRecLiq { get; set; }

        /// <summary>
        /// Returns the whole table, every Tipo mixed together.
        /// </summary>
        public static List<CentroCusto> Listar()
        {
            return ListT<CentroCusto>(CommandSql.Select("SELECT * FROM DETNEW..CentroCusto ORDER BY Descricao"));
        }

        /// <summary>
        /// Tipo is passed as a parameter. ListarAdm only forwards here, so both give the same rows.
        /// </summary>
        public static List<CentroCusto> Listar(int tipo)
        {
            return ListT<CentroCusto>(ProdutoSql.Comando("SELECT * FROM DETNEW..CentroCusto WHERE Tipo = @Tipo ORDER BY Descricao", "@Tipo", tipo));
        }

        public static List<CentroCusto> ListarAdm(int tipo)
        {
            return Listar(tipo);
        }

        /// <summary>
        /// COALESCE gives 0 on an empty table. No +1 is added, so this is the current highest code,
        /// not the next free one.
        /// </summary>
        public static int MaxCodigo()
        {
            return Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodCusto), 0) FROM DETNEW..CentroCusto")));
        }

        /// <summary>Código e descrição, como o filtro de contas a pagar os mostra.</summary>
        [Coluna(NAO_MAPEADA = true)]
        public string CentroCustoFull { get { return CodCusto + " - " + Descricao; } set { } }
    }
}
