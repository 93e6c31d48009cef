using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Notas
{
    /// <summary>
    /// Vínculo do CFOP da nota do fornecedor (CFOPNF, a saída dele) ao CFOP de entrada da loja
    /// (DETNEW..CfopVinculoNF), usado ao importar o XML da nota.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class CfopVinculoNF : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public string CFOPNF { get; set; }
        public string CFOP { get; set; }

        public static List<CfopVinculoNF> GetCadCFOP()
        {
            return ListT<CfopVinculoNF>(CommandSql.Select("SELECT * FROM DETNEW..CfopVinculoNF ORDER BY CFOPNF"));
        }
    }
}
