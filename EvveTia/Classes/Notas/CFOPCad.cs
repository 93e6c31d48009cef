using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Notas
{
    /// <summary>
    /// Cadastro dos CFOP (DETNEW..CFOPCad): o código e a sua descrição.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class CFOPCad : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public string CFOP { get; set; }
        public string DescricaoCFOP { get; set; }

        public static List<CFOPCad> Busca()
        {
            return ListT<CFOPCad>(CommandSql.Select("SELECT * FROM DETNEW..CFOPCad ORDER BY CFOP"));
        }

        /// <summary>
        /// O CFOP do código; null quando não está cadastrado.
        /// </summary>
        public static CFOPCad Busca(string cfop)
        {
            return ListT<CFOPCad>(ProdutoSql.Comando("SELECT * FROM DETNEW..CFOPCad WHERE CFOP = @CFOP", "@CFOP", cfop ?? string.Empty)).FirstOrDefault();
        }

        /// <summary>
        /// Conta do plano de contas contábil (SPED) em que entram as notas desta natureza de operação.
        /// </summary>
        public string CodigoPlanoConta { get; set; }
    }
}
