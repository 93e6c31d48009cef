/*
 * Runs DalviZa's database helpers against SQL Server. Banco's initializer sets the connection and
 * the replication targets once, and its helpers give each test fresh keys and rows in
 * DetNew..ConfigGeral. The tests check plain and parameterized commands, batch transactions,
 * settings read and written by key, SQL Server functions, case-insensitive matching, and the
 * encrypted script that a replicated command records in Historico..ComandoReplicacao for store 2.
 * They also check that a failing command records nothing.
 */
using System;
using System.Configuration;
using System.Data;
using DalviZa;
using DalviZa.Db;
using System.Linq;
using System.Runtime.CompilerServices;
using Xunit;

namespace Tests.DalviZa
{
    /// <summary>
    /// DalviZa's helpers against the SQL Server stand-in, connected the way the programs connect them at
    /// their start, before anything uses DbHelper: UrlBanco from the ConnectionString setting, replication
    /// targets from Historico..ConexaoReplicacao (store 2 is the tests' target).
    /// </summary>
    public static class Banco
    {
        /// <summary>
        /// The module initializer runs once when the test assembly loads, before any test.
        /// </summary>
        [ModuleInitializer]
        internal static void Iniciar()
        {
            try
            {
                DataBaseHelper.UrlBanco = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
                var db = new DataBaseHelper();
                db.AddParametros("@IdLoja", 2);
                db.AddParametros("@UrlConexao", "loja2");
                // IF NOT EXISTS lets every run execute this without adding a second row for store
                // 2.
                db.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM Historico..ConexaoReplicacao WHERE IdLoja = @IdLoja) INSERT INTO Historico..ConexaoReplicacao (IdLoja, UrlConexao, IsIntegracao) VALUES (@IdLoja, @UrlConexao, 0)");
                // The targets are read only after the insert, so store 2 is in the list.
                DataBaseHelper._conexoesReplicacoes = ConexaoReplicacao.GetListConexaoReplic();
            }
            catch (Exception)
            {
                // No setting or no server: the database tests fail on their own calls; the others run.
            }
        }

        /// <summary>
        /// Each call gives a new helper, so tests share no parameter state.
        /// </summary>
        public static DbHelper Db() => new DbHelper();

        /// <summary>
        /// Appends the first 8 hex digits of a new GUID, for example "Insert_" followed by 8
        /// digits. Keys then differ between tests and runs, so rows left behind do not collide.
        /// </summary>
        public static string NovaChave(string prefixo) => prefixo + Guid.NewGuid().ToString("N").Substring(0, 8);

        public static void Inserir(string chave, string valor)
        {
            var comando = DbHelper.CriarComando("INSERT INTO DetNew..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES (@Chave_Cfg, @Valor_Cfg)");
            comando.AddParametros("@Chave_Cfg", chave);
            // A null value is sent as DBNull.Value so the column is stored as NULL; the assertion
            // requires exactly one affected row.
            comando.AddParametros("@Valor_Cfg", (object)valor ?? DBNull.Value);
            Assert.Equal(1, Db().ExecuteNonQuery(comando));
        }
    }

    public class BancoTests
    {
        /// <summary>
        /// Builds an update on a table that does not exist, so the server raises an error.
        /// </summary>
        static IDbCommand Inexistente()
        {
            var comando = DbHelper.CriarComando("UPDATE DetNew..TabelaInexistente SET Valor = @Valor");
            comando.AddParametros("@Valor", 1);
            return comando;
        }

        [Fact]
        public void Command_with_parameters_inserts_a_row_that_a_query_returns_under_the_written_column_names()
        {
            var chave = Banco.NovaChave("Insert_");
            Banco.Inserir(chave, "valor");

            // The alias checks that result columns take the names written in the query, not only
            // the table's names.
            var consulta = DbHelper.CriarComando("SELECT Chave_Cfg, Valor_Cfg AS ValorLido FROM DetNew..ConfigGeral WHERE Chave_Cfg = @Chave_Cfg");
            consulta.AddParametros("@Chave_Cfg", chave);
            DataTable tabela = Banco.Db().GetDataTable(consulta);

            Assert.Equal(new[] { "Chave_Cfg", "ValorLido" }, new[] { tabela.Columns[0].ColumnName, tabela.Columns[1].ColumnName });
            Assert.Equal("valor", ((DataRow)Assert.Single(tabela.Rows))["ValorLido"]);
        }

        [Fact]
        public void Update_in_a_rolled_back_transaction_is_undone_and_one_in_a_committed_transaction_stays()
        {
            var chave = Banco.NovaChave("Tran_");
            Banco.Inserir(chave, "original");
            var db = new DataBaseHelper();
            db.AddParametros("@Chave_Cfg", chave);
            db.AddParametros("@Desfeito", "desfeito");
            db.AddParametros("@Gravado", "gravado");

            // The whole batch runs in one call, and its own ROLLBACK undoes the update.
            db.ExecuteNonQuery("BEGIN TRAN UPDATE DetNew..ConfigGeral SET Valor_Cfg = @Desfeito WHERE Chave_Cfg = @Chave_Cfg ROLLBACK TRAN");
            Assert.Equal("original", db.ExecuteScalar("SELECT Valor_Cfg FROM DetNew..ConfigGeral WHERE Chave_Cfg = @Chave_Cfg"));

            // The same parameters are reused; this batch commits, so the new value stays.
            db.ExecuteNonQuery("BEGIN TRANSACTION; UPDATE DetNew..ConfigGeral SET Valor_Cfg = @Gravado WHERE Chave_Cfg = @Chave_Cfg; COMMIT TRANSACTION;");
            Assert.Equal("gravado", db.ExecuteScalar("SELECT Valor_Cfg FROM DetNew..ConfigGeral WHERE Chave_Cfg = @Chave_Cfg"));
        }

        [Fact]
        public void Settings_written_to_another_database_are_read_back_by_key()
        {
            var chave = Banco.NovaChave("Cfg_");
            DataBaseExtensoes.GravarConfigGeral(chave, "um");
            // The second write replaces the first, so reading the key gives "dois".
            DataBaseExtensoes.GravarConfigGeral(chave, "dois");

            Assert.Equal("dois", DataBaseExtensoes.GetConfiguracaoGeral(chave));
            // A key that was never written reads as an empty string.
            Assert.Equal(string.Empty, DataBaseExtensoes.GetConfiguracaoGeral(chave + "_outra"));
        }

        [Fact]
        public void Top_isnull_getdate_and_convert_run_as_on_sql_server()
        {
            var prefixo = Banco.NovaChave("Top_");
            // Key "1" has a NULL value. ORDER BY with TOP 1 picks it because "1" sorts before "2",
            // and ISNULL then turns its NULL into "nenhum".
            Banco.Inserir(prefixo + "1", null);
            Banco.Inserir(prefixo + "2", "b");
            var comando = DbHelper.CriarComando("SELECT TOP 1 Chave_Cfg, ISNULL(Valor_Cfg, @Nenhum) AS Valor, CONVERT(VARCHAR(10), GETDATE(), 103) AS Hoje " +
                                                "FROM DetNew..ConfigGeral WHERE Chave_Cfg LIKE @Prefixo ORDER BY Chave_Cfg");
            comando.AddParametros("@Prefixo", prefixo + "%");
            comando.AddParametros("@Nenhum", "nenhum");

            var linha = (DataRow)Assert.Single(Banco.Db().GetDataTable(comando).Rows);

            Assert.Equal(prefixo + "1", linha["Chave_Cfg"]);
            Assert.Equal("nenhum", linha["Valor"]);
            // CONVERT style 103 gives dd/mm/yyyy, compared here against today's date in that
            // format.
            Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy"), linha["Hoje"]);
        }

        [Fact]
        public void Like_and_equality_ignore_case()
        {
            var chave = Banco.NovaChave("Caixa_");
            Banco.Inserir(chave, "x");

            // The key is looked up in upper case, although it was written with a mixed-case
            // prefix.
            Assert.Equal("x", DataBaseExtensoes.GetValorChaveConfiguracao(chave.ToUpperInvariant()));
            Assert.True(DataBaseExtensoes.GetConfiguracaoGeral().ContainsKey(chave));
            var db = new DataBaseHelper();
            // The first 10 characters of the lower-cased key are "caixa_" plus 4 hex digits; only
            // this key is expected to match that pattern.
            db.AddParametros("@Padrao", chave.ToLowerInvariant().Substring(0, 10) + "%");
            Assert.Equal(1L, Convert.ToInt64(db.ExecuteScalar("SELECT COUNT(*) FROM DetNew..ConfigGeral WHERE Chave_Cfg LIKE @Padrao")));
        }

        [Fact]
        public void Replicated_command_is_recorded_encrypted_with_its_values_for_each_target_store()
        {
            var chave = Banco.NovaChave("Replica_");
            var comando = DbHelper.CriarComando("INSERT INTO DetNew..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES (@Chave_Cfg, @Valor_Cfg)");
            comando.AddParametros("@Chave_Cfg", chave);
            comando.AddParametros("@Valor_Cfg", "replicado");

            // Passing GERAL makes the helper record the command for replication as well as running
            // it.
            Assert.Equal(1, Banco.Db().ExecuteNonQuery(comando, eTipoReplicacao.GERAL));

            var consulta = DbHelper.CriarComando("SELECT IdLoja, ScriptSql, GuidReplicacao FROM Historico..ComandoReplicacao");
            // ScriptSql is stored encrypted, so each row is decrypted to find the one that holds
            // this key.
            var linha = Banco.Db().GetDataTable(consulta).Rows.Cast<DataRow>().Single(r => ((string)r["ScriptSql"]).Decrypt().Contains(chave));
            // Store 2 is the target that Iniciar added.
            Assert.Equal(2, linha["IdLoja"]);
            // Parameter values are written into the script as quoted literals, separated by a
            // comma without a space, and the script ends with "; ".
            Assert.Equal($"INSERT INTO DetNew..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES ('{chave}','replicado'); ", ((string)linha["ScriptSql"]).Decrypt());
            Assert.True(Guid.TryParse((string)linha["GuidReplicacao"], out _));
        }

        [Fact]
        public void Replicated_command_sends_a_null_value_as_NULL()
        {
            var chave = Banco.NovaChave("Nulo_");
            var comando = DbHelper.CriarComando("INSERT INTO DetNew..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES (@Chave_Cfg, @Valor_Cfg)");
            comando.AddParametros("@Chave_Cfg", chave);
            comando.AddParametros("@Valor_Cfg", DBNull.Value);

            Assert.Equal(1, Banco.Db().ExecuteNonQuery(comando, eTipoReplicacao.GERAL));

            var consulta = DbHelper.CriarComando("SELECT ScriptSql FROM Historico..ComandoReplicacao");
            var script = Banco.Db().GetDataTable(consulta).Rows.Cast<DataRow>().Select(r => ((string)r["ScriptSql"]).Decrypt()).Single(t => t.Contains(chave));
            // A DBNull parameter is written as an unquoted NULL.
            Assert.Equal($"INSERT INTO DetNew..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES ('{chave}',NULL); ", script);
        }

        [Fact]
        public void Server_error_comes_back_with_its_message_and_no_replication_record()
        {
            // Counts the replication rows first, so the check after the failure can show that
            // nothing was added.
            var antes = Convert.ToInt64(Banco.Db().ExecuteScalar(DbHelper.CriarComando("SELECT COUNT(*) FROM Historico..ComandoReplicacao")));

            var erro = Assert.ThrowsAny<Exception>(() => Banco.Db().ExecuteNonQuery(Inexistente(), eTipoReplicacao.GERAL));

            // "Invalid object name" is SQL Server's message for a missing table, carried back in
            // the exception.
            Assert.Contains("Invalid object name", erro.Message);
            Assert.Equal(antes, Convert.ToInt64(Banco.Db().ExecuteScalar(DbHelper.CriarComando("SELECT COUNT(*) FROM Historico..ComandoReplicacao"))));
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>The compiler's module initializer marker, which .NET Framework 4.8 does not declare.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}
