using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Beneficios
{
    /// <summary>
    /// Cartão de um benefício, com os pontos acumulados nas compras (DETNEW..CartoesBeneficio).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class CartoesBeneficio : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public long NumCartao { get; set; }
        public int CodBeneficio { get; set; }
        public float PontosAcum { get; set; }

        /// <summary>O cartão do número; null se não existe.</summary>
        public static CartoesBeneficio Buscar(float numCartao)
        {
            return ListT<CartoesBeneficio>(ProdutoSql.Comando("SELECT * FROM DETNEW..CartoesBeneficio WHERE NumCartao = @NumCartao", "@NumCartao", (long)numCartao)).FirstOrDefault();
        }

        /// <summary>
        /// O primeiro número livre depois dos cartões do benefício; sem cartões nele, o seguinte ao
        /// maior de todos.
        /// </summary>
        public static float ProxVago(int codBeneficio)
        {
            return System.Convert.ToSingle(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COALESCE(MIN(c.NumCartao + 1), (SELECT COALESCE(MAX(NumCartao), 0) + 1 FROM DETNEW..CartoesBeneficio)) FROM DETNEW..CartoesBeneficio c " +
                "WHERE c.CodBeneficio = @CodBeneficio AND NOT EXISTS (SELECT 1 FROM DETNEW..CartoesBeneficio d WHERE d.NumCartao = c.NumCartao + 1)", "@CodBeneficio", codBeneficio)));
        }
    }
}
