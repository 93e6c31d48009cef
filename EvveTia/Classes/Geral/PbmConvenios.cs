using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Convênios de cada programa PBM (DETNEW..PBMConvenios, que a operadora grava ao iniciar); CodPbm
    /// é a posição do programa na lista do cadastro de produto, a partir de 1.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class PbmConvenios : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodPbm { get; set; }
        public string Descricao { get; set; }

        public static List<PbmConvenios> Buscar()
        {
            return ListT<PbmConvenios>(CommandSql.Select("SELECT CodPbm, Descricao FROM DETNEW..PbmConvenios ORDER BY CodPbm, Descricao"));
        }
    }
}
