using System;
using System.Configuration;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace Tests.EvveTia
{
    /// <summary>
    /// Liga o DAL do EvveTia ao SQL Server stand-in como os programas fazem: StringConnection do
    /// ConnectionString da configuração, loja 1, e a loja 2 como destino de replicação.
    /// </summary>
    public static class BancoEvveTia
    {
        static BancoEvveTia()
        {
            DAL.StringConnection = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
            DataBaseHelper.UrlBanco = DAL.StringConnection;
            global::EvveTia.Classes.Geral.Geral.NumeroLoja = 1;
            var db = new DataBaseHelper();
            db.AddParametros("@IdLoja", 2);
            db.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM Historico..ConexaoReplicacao WHERE IdLoja = @IdLoja) INSERT INTO Historico..ConexaoReplicacao (IdLoja, UrlConexao, IsIntegracao) VALUES (@IdLoja, 'loja2', 0)");
            DataBaseHelper._conexoesReplicacoes = ConexaoReplicacao.GetListConexaoReplic();
        }

        /// <summary>Each test class starts on store 1, whatever store an earlier class left current.</summary>
        public static void Ligar() { global::EvveTia.Classes.Geral.Geral.NumeroLoja = global::DalviZa.GerenciadorStatico.NumeroLoja = 1; }

        private static readonly Random Sorteio = new Random();

        /// <summary>
        /// Um código que os outros testes não usam.
        /// </summary>
        public static int NovoCodigo() { lock (Sorteio) return Sorteio.Next(100000, 900000000); }

        public static string NovaChave(string prefixo) => prefixo + Guid.NewGuid().ToString("N").Substring(0, 8);
    }
}
