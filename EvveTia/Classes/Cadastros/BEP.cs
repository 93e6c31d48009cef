/*
 * Reads the electronic package-insert catalogue into one flat shape, BEP, whose properties cover
 * products, manufacturers, chemical names, pharmacological groups, therapeutic indications and
 * scientific sections. Every public method builds a SQL text and passes it, with any name/value
 * parameters, to Lista. Lista runs it through ProdutoSql.Comando and Gerenciador.ListT, and each
 * method returns rows sorted by a name or title column. Each query selects only some of the
 * columns, so which properties a returned BEP is meant to carry depends on the method. The class
 * holds no state, and every query shown is a SELECT.
 */
using System.Collections.Generic;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Cadastros
{
    /// <summary>
    /// Bulário eletrônico (BEP): fabricantes, nomes químicos, grupos farmacológicos, indicações
    /// terapêuticas e os produtos com a bula (DescProd, RTF), e as ligações de cada produto com os
    /// três últimos, nas tabelas DETNEW..Bep*. A seção científica aponta para os textos da pasta Cientificos.
    /// </summary>
    public class BEP
    {
        public int CodProd { get; set; }
        public string NomeProd { get; set; }
        public string DescProd { get; set; }
        public int CodFabric { get; set; }
        public string FabrFantasia { get; set; }
        public int CodQuimico { get; set; }
        public string NomeQuimico { get; set; }
        public int CodGrupos { get; set; }
        public string Grupo { get; set; }
        public int CodIndicacao { get; set; }
        public string Indicacao { get; set; }
        /// <summary>
        /// CientificoId and Titulo are selected only by GetLstSecaoCientifica.
        /// </summary>
        public int CientificoId { get; set; }
        public string Titulo { get; set; }

        private static List<BEP> Lista(string sql, params object[] nomesValores)
        {
            return Gerenciador.ListT<BEP>(ProdutoSql.Comando(sql, nomesValores));
        }

        /// <summary>
        /// Shared product column list with no FROM. Callers append any extra columns, each starting
        /// with a comma, and then their own FROM clause.
        /// </summary>
        private const string SqlProduto = "SELECT BepProduto.CodProd, BepProduto.NomeProd, BepProduto.DescProd, BepProduto.CodFabric";

        /// <summary>
        /// Produtos cujo nome atende ao padrão (LIKE; "%" traz todos).
        /// </summary>
        public static List<BEP> GetLstCadastroProdutos(string nome)
        {
            // The pattern is bound as a parameter, so any wildcards must come from the caller;
            // "Dipirona" with no wildcard matches only that exact name.
            return Lista(SqlProduto + " FROM DETNEW..BepProduto WHERE BepProduto.NomeProd LIKE @Nome ORDER BY BepProduto.NomeProd", "@Nome", nome);
        }

        public static List<BEP> GetLstFabricantes()
        {
            return Lista("SELECT CodFabric, FabrFantasia FROM DETNEW..BepFabricante ORDER BY FabrFantasia");
        }

        public static List<BEP> GetLstNomesQuimicos()
        {
            return Lista("SELECT CodQuimico, NomeQuimico FROM DETNEW..BepNomeQuimico ORDER BY NomeQuimico");
        }

        public static List<BEP> GetLstGruposFarmacologicos()
        {
            return Lista("SELECT CodGrupos, Grupo FROM DETNEW..BepGrupoFarmacologico ORDER BY Grupo");
        }

        public static List<BEP> GetLstIndicacoesTerapeuticas()
        {
            return Lista("SELECT CodIndicacao, Indicacao FROM DETNEW..BepIndicacao ORDER BY Indicacao");
        }

        public static List<BEP> GetLstProdutosNomesQuimicos()
        {
            // The inner joins give one row per product and chemical-name link. A product appears
            // once for each link it has, and not at all if it has none. The next two methods
            // follow the same rule for groups and indications.
            return Lista(SqlProduto + ", BepNomeQuimico.CodQuimico, BepNomeQuimico.NomeQuimico FROM DETNEW..BepProdutoQuimico INNER JOIN DETNEW..BepProduto ON BepProduto.CodProd = BepProdutoQuimico.CodProd INNER JOIN DETNEW..BepNomeQuimico ON BepNomeQuimico.CodQuimico = BepProdutoQuimico.CodQuimico ORDER BY BepProduto.NomeProd");
        }

        public static List<BEP> GetLstProdutosGruposFarmacologicos()
        {
            return Lista(SqlProduto + ", BepGrupoFarmacologico.CodGrupos, BepGrupoFarmacologico.Grupo FROM DETNEW..BepProdutoGrupo INNER JOIN DETNEW..BepProduto ON BepProduto.CodProd = BepProdutoGrupo.CodProd INNER JOIN DETNEW..BepGrupoFarmacologico ON BepGrupoFarmacologico.CodGrupos = BepProdutoGrupo.CodGrupos ORDER BY BepProduto.NomeProd");
        }

        public static List<BEP> GetLstProdutosIndicacaoTerapeutica()
        {
            return Lista(SqlProduto + ", BepIndicacao.CodIndicacao, BepIndicacao.Indicacao FROM DETNEW..BepProdutoIndicacao INNER JOIN DETNEW..BepProduto ON BepProduto.CodProd = BepProdutoIndicacao.CodProd INNER JOIN DETNEW..BepIndicacao ON BepIndicacao.CodIndicacao = BepProdutoIndicacao.CodIndicacao ORDER BY BepProduto.NomeProd");
        }

        public static List<BEP> GetLstSecaoCientifica()
        {
            return Lista("SELECT CientificoId, Titulo FROM DETNEW..BepSecaoCientifica ORDER BY Titulo");
        }
    }
}
