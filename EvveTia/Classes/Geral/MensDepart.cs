using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Avisos para uma loja (DETNEW..MensDepart), com a tela que o aviso abre. Um aviso sem
    /// departamento vale para todos os departamentos da loja.
    /// </summary>
    public class MensDepart
    {
        public int Id { get; set; }
        public int CodEmpresa { get; set; }
        public string Departamento { get; set; }
        public string Mensagem { get; set; }
        public string Tela { get; set; }
        public DateTime DataHora { get; set; }

        public static void Gravar(int loja, string mensagem, string tela)
        {
            SqlCommand comando = CommandSql.Select("INSERT INTO DETNEW..MensDepart (CodEmpresa, Departamento, Mensagem, Tela, DataHora) VALUES (@CodEmpresa, '', @Mensagem, @Tela, GETDATE())");
            comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", loja));
            comando.Parameters.Add(DAL.ObjectParameter("@Mensagem", mensagem));
            comando.Parameters.Add(DAL.ObjectParameter("@Tela", tela));
            DAL.ExecuteNonQuerySR(comando);
        }

        /// <summary>
        /// Avisos da loja para o departamento posteriores ao último já lido (ultId).
        /// </summary>
        public static List<MensDepart> Busca(int loja, string departamento, int ultId)
        {
            SqlCommand comando = CommandSql.Select("SELECT Id, CodEmpresa, Departamento, Mensagem, Tela, DataHora FROM DETNEW..MensDepart WHERE CodEmpresa = @CodEmpresa AND Id > @UltId AND (COALESCE(Departamento, '') = '' OR Departamento = @Departamento) ORDER BY Id");
            comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", loja));
            comando.Parameters.Add(DAL.ObjectParameter("@UltId", ultId));
            comando.Parameters.Add(DAL.ObjectParameter("@Departamento", departamento));
            return Gerenciador.ListT<MensDepart>(comando);
        }
    }
}
