/*
 * Reads one company's bank accounts, ordered by bank number and then account number. BuscarBanco
 * reuses that same query and order to build a bank list for choice lists.
 */
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Financeiro
{
    /// <summary>
    /// Contas correntes da loja (DETNEW..DadosBancarios), com o convênio de pagamento do banco.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class DadosBancarios : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodConta { get; set; }
        public int CodEmpresa { get; set; }
        public string Descricao { get; set; }
        public int NumBanco { get; set; }
        public string NomeBanco { get; set; }
        public string NumAgencia { get; set; }
        public string DVAgencia { get; set; }
        public string NumConta { get; set; }
        public string DVConta { get; set; }
        public string ConvenioPag { get; set; }

        public static List<DadosBancarios> Buscar(int codEmpresa)
        {
            // The order by NumBanco groups each bank's accounts together, and BuscarBanco takes
            // its bank name from the first account in each group.
            return ListT<DadosBancarios>(ProdutoSql.Comando("SELECT * FROM DETNEW..DadosBancarios WHERE CodEmpresa = @CodEmpresa ORDER BY NumBanco, NumConta", "@CodEmpresa", codEmpresa));
        }

        /// <summary>
        /// Os bancos das contas da loja (CodEnum o número do banco).
        /// </summary>
        public static List<Enumeradores> BuscarBanco(int codEmpresa)
        {
            // Gives one entry per bank number, with CodEnum padded to three digits, so bank 1
            // becomes "001". The name is taken from the bank's first account.
            return Buscar(codEmpresa).GroupBy(c => c.NumBanco).Select(g => new Enumeradores { CodEnum = g.Key.ToString("000"), Descricao = g.First().NomeBanco }).ToList();
        }
    }
}
