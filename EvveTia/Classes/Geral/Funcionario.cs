using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Funcionários do controle de ponto em DETNEW..Funcionario. Status 1 é inativo; Local é a loja
    /// onde o funcionário trabalha.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class Funcionario : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodFuncionario { get; set; }
        public int CodEmpresa { get; set; }
        public string Nome { get; set; }
        public string CPF { get; set; }
        public string Cargo { get; set; }
        public TimeSpan HoraEnt { get; set; }
        public TimeSpan HoraSai { get; set; }
        public int Intervalo { get; set; }
        public int Local { get; set; }
        public int Status { get; set; }
        public DateTime DataAdm { get; set; }

        public static List<Funcionario> Buscar()
        {
            return ListT<Funcionario>(CommandSql.Select("SELECT CodFuncionario, CodEmpresa, Nome, CPF, Cargo, HoraEnt, HoraSai, Intervalo, Local, Status, DataAdm FROM DETNEW..Funcionario ORDER BY Nome"));
        }

        /// <summary>
        /// O funcionário do CPF (só números), ou null.
        /// </summary>
        public static Funcionario Buscar(string cpf)
        {
            SqlCommand comando = CommandSql.Select("SELECT CodFuncionario, CodEmpresa, Nome, CPF, Cargo, HoraEnt, HoraSai, Intervalo, Local, Status, DataAdm FROM DETNEW..Funcionario WHERE CPF = @CPF");
            comando.Parameters.Add(DAL.ObjectParameter("@CPF", cpf));
            return Find<Funcionario>(comando);
        }

        /// <summary>
        /// O código de um funcionário novo: o maior código + 1.
        /// </summary>
        public static int MaxCodigo()
        {
            return Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodFuncionario), 0) + 1 FROM DETNEW..Funcionario")));
        }
    }
}
