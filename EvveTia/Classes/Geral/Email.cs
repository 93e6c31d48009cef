/*
 * Reads the outgoing mail accounts, either all of them ordered by name or the one a company points
 * to. The single lookup joins EmpresaNf on IdEmail and filters by company code.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Contas de e-mail de envio (DETNEW..Email); cada empresa aponta a sua por EmpresaNf.IdEmail.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class Email : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Endereco { get; set; }
        public string Senha { get; set; }
        public string Smtp { get; set; }
        public int Porta { get; set; }
        public bool SSL { get; set; }

        public static List<Email> Buscar()
        {
            return ListT<Email>(CommandSql.Select("SELECT Id, Nome, Endereco, Senha, Smtp, Porta, SSL FROM DETNEW..Email ORDER BY Nome"));
        }

        /// <summary>
        /// A conta da empresa, ou null.
        /// </summary>
        public static Email Buscar(int codEmpresa)
        {
            // The inner join drops a company whose IdEmail has no matching Email row. Such a
            // company gets the same result as an unknown company code.
            SqlCommand comando = CommandSql.Select("SELECT Email.Id, Email.Nome, Email.Endereco, Email.Senha, Email.Smtp, Email.Porta, Email.SSL FROM DETNEW..Email INNER JOIN DETNEW..EmpresaNf ON EmpresaNf.IdEmail = Email.Id WHERE EmpresaNf.CodEmpresa = @CodEmpresa");
            comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", codEmpresa));
            return Find<Email>(comando);
        }
    }
}
