using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Convenio
{
    /// <summary>
    /// Lojas onde o conveniado pode comprar e pagar no convênio (DETNEW..ConveniadoLoja); sem
    /// nenhuma, todas as lojas.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ConveniadoLoja : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodPessoa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodLoja { get; set; }

        public static List<ConveniadoLoja> GetConveniadoLojas(long codPessoa)
        {
            return ListT<ConveniadoLoja>(ProdutoSql.Comando("SELECT CodPessoa, CodLoja FROM DETNEW..ConveniadoLoja WHERE CodPessoa = @CodPessoa ORDER BY CodLoja", "@CodPessoa", codPessoa));
        }
    }
}
