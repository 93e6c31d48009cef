using System;
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.SpedContrib.Blocos
{
    /// <summary>
    /// Conta do plano de contas contábeis informada no SPED (DETNEW..SpedPlanoContasContabeis, registro
    /// 0500); Chave é o uso da conta no programa, como "ReceitasIsentasPisCofins".
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class SpedPlanoContasContabeis : Gerenciador
    {
        public string Chave { get; set; }
        public string CodConta { get; set; }
        public string NomeConta { get; set; }
        /// <summary>Natureza da conta (01 ativo, 02 passivo, 03 patrimônio, 04 resultado...).</summary>
        public string CodNatureza { get; set; }
        /// <summary>S sintética, A analítica.</summary>
        public string IndTipoConta { get; set; }
        public int Nivel { get; set; }

        public static List<SpedPlanoContasContabeis> Buscar()
        {
            return ListT<SpedPlanoContasContabeis>(CommandSql.Select("SELECT * FROM DETNEW..SpedPlanoContasContabeis ORDER BY CodConta"));
        }

        /// <summary>O código da conta da chave; vazio sem conta.</summary>
        public static string CodigoPlanoConta(string chave)
        {
            return Buscar().FirstOrDefault(c => string.Equals(c.Chave, chave, StringComparison.OrdinalIgnoreCase))?.CodConta ?? string.Empty;
        }
    }
}
