/*
 * Writes and reads the user action log. GravaLog and both GravaLogAdm overloads pass to the
 * private Gravar, which inserts one row stamped by GETDATE with Assinado set to 0. GravaLog uses
 * the current store from Classes.Geral.Geral.NumeroLoja; the GravaLogAdm overloads take the store
 * as an argument. BuscarNaoAssinado reads back the unsigned rows of a store as LogSistema objects,
 * whose properties have the same names as the selected columns.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using EvveTia.Classes.AcessoDados;

namespace EvveTia
{
    /// <summary>
    /// Registro das ações dos usuários em HISTORICO..LogSistema.
    /// </summary>
    public class LogSistema
    {
        public int CodLog { get; set; }
        public int CodEmpresa { get; set; }
        public DateTime DataHora { get; set; }
        public string Acao { get; set; }
        public string Usuario { get; set; }
        public string Tela { get; set; }
        public string Descricao { get; set; }
        public float Valor { get; set; }
        public bool Assinado { get; set; }

        /// <summary>
        /// Grava a ação na loja atual.
        /// </summary>
        public static void GravaLog(string acao, string usuario, string tela, string descricao = "", float valor = 0)
        {
            Gravar(acao, Classes.Geral.Geral.NumeroLoja, usuario, tela, descricao, valor);
        }

        /// <summary>
        /// Grava a ação feita pelo administrativo em nome da loja informada.
        /// </summary>
        public static void GravaLogAdm(string acao, int loja, string usuario, string tela, string descricao)
        {
            // This overload logs a value of 0.
            Gravar(acao, loja, usuario, tela, descricao, 0);
        }

        private static void Gravar(string acao, int loja, string usuario, string tela, string descricao, float valor)
        {
            // The time comes from the database server's clock, not from the calling machine.
            // Assinado starts at 0, so every new row shows up in BuscarNaoAssinado.
            SqlCommand comando = CommandSql.Select("INSERT INTO HISTORICO..LogSistema (CodEmpresa, DataHora, Acao, Usuario, Tela, Descricao, Valor, Assinado) VALUES (@CodEmpresa, GETDATE(), @Acao, @Usuario, @Tela, @Descricao, @Valor, 0)");
            comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", loja));
            comando.Parameters.Add(DAL.ObjectParameter("@Acao", acao));
            comando.Parameters.Add(DAL.ObjectParameter("@Usuario", usuario));
            comando.Parameters.Add(DAL.ObjectParameter("@Tela", tela));
            comando.Parameters.Add(DAL.ObjectParameter("@Descricao", descricao));
            comando.Parameters.Add(DAL.ObjectParameter("@Valor", valor));
            DAL.ExecuteNonQuerySR(comando);
        }

        /// <summary>
        /// Registros da loja ainda não assinados entre as datas (dias inteiros).
        /// </summary>
        public static List<LogSistema> BuscarNaoAssinado(int loja, DateTime dataInicial, DateTime dataFinal)
        {
            // COALESCE treats a null Assinado as unsigned, so those rows are listed as well.
            SqlCommand comando = CommandSql.Select("SELECT CodLog, CodEmpresa, DataHora, Acao, Usuario, Tela, Descricao, Valor, Assinado FROM HISTORICO..LogSistema WHERE CodEmpresa = @CodEmpresa AND COALESCE(Assinado, 0) = 0 AND DataHora >= @DataInicial AND DataHora < @DataFinal ORDER BY DataHora");
            comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", loja));
            // .Date drops any time of day the caller passed.
            comando.Parameters.Add(DAL.ObjectParameter("@DataInicial", dataInicial.Date));
            // The upper bound is the day after dataFinal, compared with strict less-than, so the
            // whole last day is included. For example, days 1 to 5 cover day 1 at 00:00 up to, but
            // not including, day 6 at 00:00.
            comando.Parameters.Add(DAL.ObjectParameter("@DataFinal", dataFinal.Date.AddDays(1)));
            return Gerenciador.ListT<LogSistema>(comando);
        }

        /// <summary>
        /// Grava a ação feita pelo administrativo em nome da loja informada, com o valor envolvido.
        /// </summary>
        public static void GravaLogAdm(string acao, int loja, string usuario, string tela, string descricao, float valor)
        {
            Gravar(acao, loja, usuario, tela, descricao, valor);
        }
    }
}
