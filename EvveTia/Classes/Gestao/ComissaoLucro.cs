/*
 * Stores each seller's commission percentage per pricing group. Padroes builds the default rows by
 * crossing sellers with pricing groups. It is reused whole by RecriaComissaoLucro and, with a
 * WHERE appended, for a single seller by AddNovoVendedor. Reads join ProdPrecificacao for the
 * group's description. Atualizar writes edited rows back one at a time through the inherited
 * Update.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Gestao
{
    /// <summary>
    /// Comissão do vendedor sobre o lucro, por grupo de precificação (DETNEW..ComissaoLucro): uma
    /// linha por vendedor e precificação com o percentual que ele recebe; os padrões são zero.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ComissaoLucro : Gerenciador
    {
        /// <summary>
        /// The key is three columns: company, seller and pricing group.
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodVendedor { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodPrecificacao { get; set; }
        /// <summary>
        /// Filled from DescricaoPrecificacao when read; null when the pricing code has no
        /// ProdPrecificacao row.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public string Precificacao { get; set; }
        public decimal PercentComissao { get; set; }

        /// <summary>
        /// Ends with a space so a WHERE clause can be appended. A seller with no CodEmpresa gets 0.
        /// Example: 3 sellers and 4 pricing groups give 12 rows at 0 percent.
        /// </summary>
        private const string Padroes = "INSERT INTO DETNEW..ComissaoLucro (CodEmpresa, CodVendedor, CodPrecificacao, PercentComissao) " +
            "SELECT COALESCE(V.CodEmpresa, 0), V.CodVendedor, P.CodPrecificacao, 0 FROM DETNEW..Vendedor V CROSS JOIN DETNEW..ProdPrecificacao P ";

        private static SqlCommand Comando(string sql, params object[] parametros)
        {
            SqlCommand comando = CommandSql.Select(sql);
            comando.Parameters.AddRange(CommandSql.CreateCommandParams(parametros));
            return comando;
        }

        public static List<ComissaoLucro> BuscarComissaoLucroVendedor(int codVendedor)
        {
            return ListT<ComissaoLucro>(Comando("SELECT C.*, P.DescricaoPrecificacao AS Precificacao FROM DETNEW..ComissaoLucro C LEFT JOIN DETNEW..ProdPrecificacao P " +
                "ON P.CodPrecificacao = C.CodPrecificacao WHERE C.CodVendedor = @CodVendedor ORDER BY C.CodPrecificacao", "@CodVendedor", codVendedor));
        }

        public static void Atualizar(List<ComissaoLucro> comissoes)
        {
            // A null list updates nothing; each item is written as a separate command.
            foreach (ComissaoLucro comissao in comissoes ?? new List<ComissaoLucro>())
                Update(comissao);
        }

        /// <summary>Quantas linhas de comissão existem.</summary>
        public static int VerificaExistComissaoLucro()
        {
            return System.Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COUNT(*) FROM DETNEW..ComissaoLucro")));
        }

        /// <summary>
        /// Returns the same total row count as VerificaExistComissaoLucro.
        /// </summary>
        public static int VerificaExistComissaoLucroCadastrada()
        {
            return VerificaExistComissaoLucro();
        }

        /// <summary>As linhas padrão (zero) de todos os vendedores em todas as precificações.</summary>
        public static void RecriaComissaoLucro()
        {
            DAL.ExecuteNonQuery(CommandSql.Select(Padroes));
        }

        public static void AddNovoVendedor(int codEmpresa, int codVendedor)
        {
            // Adds one zero row per pricing group for this seller; the company code comes from the
            // seller's own Vendedor row.
            DAL.ExecuteNonQuery(Comando(Padroes + "WHERE V.CodVendedor = @CodVendedor", "@CodVendedor", codVendedor));
        }

        public static void DeletaComissaLucro(int codEmpresa, int codVendedor)
        {
            // Removes all of the seller's rows, one per pricing group.
            DAL.ExecuteNonQuery(Comando("DELETE FROM DETNEW..ComissaoLucro WHERE CodVendedor = @CodVendedor", "@CodVendedor", codVendedor));
        }

        public void LimparComissaoLucro()
        {
            // Removes every row, percentages included; RestaurarComissaoLucro rebuilds them all at
            // zero.
            DAL.ExecuteNonQuery(CommandSql.Select("DELETE FROM DETNEW..ComissaoLucro"));
        }

        public void RestaurarComissaoLucro()
        {
            RecriaComissaoLucro();
        }
    }
}
