/*
 * Lists the banks of DETNEW..Bancos as Bancos objects, which the bank account code searches by
 * number to link a bank and its name.
 */
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Financeiro
{
    /// <summary>
    /// Os bancos (DETNEW..Bancos) que uma conta corrente pode ter.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class Bancos : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int NumBanco { get; set; }
        public string NomeBanco { get; set; }

        public List<Bancos> GetBancos()
        {
            // Selects just the two mapped columns, in ascending NumBanco order.
            return ListT<Bancos>(CommandSql.Select("SELECT NumBanco, NomeBanco FROM DETNEW..Bancos ORDER BY NumBanco"));
        }
    }
}
