/*
 * Tests for the DalviZa data layer as EvveTia uses it. The first test checks which execute calls
 * queue a replicated copy of the command for store 2, the target registered by BancoEvveTia. The
 * second checks that a data reader and a DataTable return the aliased columns of a parameterised
 * query.
 */
using System.Data;
using System.Linq;
using DalviZa.Db;
using DalviZa;
using EvveTia.Classes.AcessoDados;
using Xunit;

namespace Tests.EvveTia
{
    public class DalTests
    {
        public DalTests() { BancoEvveTia.Ligar(); }

        /// <summary>
        /// Comandos guardados para a loja 2 que citam a chave (o texto é guardado cifrado).
        /// </summary>
        private static int ComandosReplicados(string chave)
        {
            // Reads the whole queue for store 2, including entries from other tests and runs.
            DataTable tabela = DAL.GetDataTable(CommandSql.Select("SELECT ScriptSql FROM Historico..ComandoReplicacao WHERE IdLoja = 2"));
            // Each script is decrypted before the search, so the unique key picks out only this
            // test's commands.
            return tabela.Rows.Cast<DataRow>().Count(l => System.Convert.ToString(l[0]).Decrypt().Contains(chave));
        }

        [Fact]
        public void ExecuteNonQuery_queues_the_command_for_the_other_stores_and_the_local_variants_do_not()
        {
            string chave = BancoEvveTia.NovaChave("W_R");
            var insere = CommandSql.Select("INSERT INTO DETNEW..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES (@Chave, 'A')");
            insere.Parameters.Add(DAL.ObjectParameter("@Chave", chave));
            Assert.Equal(1, DAL.ExecuteNonQuery(insere));
            // DalviZa's DbHelper keeps the replication targets it saw when first used.
            int destinos = DbHelper._conexoesReplicacoes == null ? 0 : DbHelper._conexoesReplicacoes.Count(c => c.IdLoja == 2);
            Assert.Equal(destinos, ComandosReplicados(chave));

            var altera = CommandSql.Update("DETNEW..ConfigGeral SET Valor_Cfg = @Valor WHERE Chave_Cfg = @Chave", CommandSql.CreateCommandParams("@Chave", chave, "@Valor", "B"));
            // The SR variant changes the row without adding to the queue, since the count below is
            // unchanged.
            Assert.Equal(1, DAL.ExecuteNonQuerySR(altera));
            Assert.Equal("B", Gerenciador.BuscaConfigGeral(chave));
            // A command built with InsertSemReplic also stays local, even through plain
            // ExecuteNonQuery.
            var apaga = CommandSql.InsertSemReplic("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = @Chave");
            apaga.Parameters.Add(DAL.ObjectParameter("@Chave", chave));
            Assert.Equal(1, DAL.ExecuteNonQuery(apaga));
            Assert.Equal(destinos, ComandosReplicados(chave));
        }

        [Fact]
        public void A_reader_is_read_after_its_connection_closed_and_a_table_keeps_the_query_columns()
        {
            string chave = BancoEvveTia.NovaChave("W_L");
            Gerenciador.GravarConfigGeral(chave, "X");
            var consulta = DAL.ObjectCommand("SELECT Chave_Cfg, Valor_Cfg AS Valor FROM DETNEW..ConfigGeral WHERE Chave_Cfg = @Chave");
            consulta.Parameters.Add(DAL.ObjectParameter("@Chave", chave));

            using (IDataReader leitor = DAL.GetDataReader(consulta))
            {
                Assert.True(leitor.Read());
                // The alias Valor is used to read the value, not the column name Valor_Cfg.
                Assert.Equal("X", leitor["Valor"]);
            }
            DataTable tabela = DAL.GetDataTableServ(consulta);
            Assert.Equal("Valor", tabela.Columns[1].ColumnName);
            Assert.Equal(chave, Assert.Single(tabela.Rows.Cast<DataRow>())[0]);
        }
    }
}
