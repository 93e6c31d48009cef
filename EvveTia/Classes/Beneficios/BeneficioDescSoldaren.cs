/*
 * Maps one row of DETNEW..BeneficioDescSoldaren for each benefit and pricing group. Rows load with
 * the group's description and are saved through the inherited block insert.
 */
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Beneficios
{
    /// <summary>Desconto adicional (%) do plano para um grupo de precificação (DETNEW..BeneficioDescSoldaren).</summary>
    [DataBase(NOME = "DETNEW..")]
    public class BeneficioDescSoldaren : Gerenciador
    {
        /// <summary>
        /// Together with CodPrecificacao, this forms the key the DAL uses when it generates
        /// commands.
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodBeneficio { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodPrecificacao { get; set; }
        /// <summary>
        /// Not written back; only the join in Buscar fills it.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public string DescricaoPrecificacao { get; set; }
        public float DescAdicional { get; set; }

        /// <summary>Os descontos do benefício, com a descrição do grupo de precificação.</summary>
        public static List<BeneficioDescSoldaren> Buscar(int codBeneficio)
        {
            // The LEFT JOIN keeps a discount whose group no longer exists. Its description comes
            // back NULL, and ListT leaves the property null.
            return ListT<BeneficioDescSoldaren>(ProdutoSql.Comando("SELECT d.CodBeneficio, d.CodPrecificacao, d.DescAdicional, p.DescricaoPrecificacao FROM DETNEW..BeneficioDescSoldaren d " +
                "LEFT JOIN DETNEW..ProdPrecificacao p ON p.CodPrecificacao = d.CodPrecificacao WHERE d.CodBeneficio = @CodBeneficio ORDER BY d.CodPrecificacao", "@CodBeneficio", codBeneficio));
        }

        public static void Excluir(int codBeneficio)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..BeneficioDescSoldaren WHERE CodBeneficio = @CodBeneficio", "@CodBeneficio", codBeneficio));
        }

        public static void Gravar(List<BeneficioDescSoldaren> descontos)
        {
            // This only inserts, and an empty list writes nothing, so replacing a benefit's
            // discounts means calling Excluir first.
            ExecuteBlockCommand(descontos);
        }
    }
}
