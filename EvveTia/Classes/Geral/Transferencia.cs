/*
 * Keeps each transfer row in two databases, the store's own and the central server, and moves rows
 * between them. Every query goes through Listar. Local reads use ListT; server reads come back as
 * a DataTable and are mapped by Ler. Both writes, the guarded insert and the status update, take
 * the same parameter set from Parametros. Inserir numbers the row from the server and writes both
 * copies. Each AlterarStatus method writes one side, and BuscarPendencias compares the two sides.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Transferência de um produto entre lojas (DETNEW..Transferencia), com cópia no banco do servidor
    /// central. Status: 0 aguardando análise, 1 aguardando envio, 2 em trânsito, 3 finalizado, 4 negado.
    /// Automatica distingue as geradas pelo remanejamento (1) das lançadas à mão (0).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class Transferencia : Gerenciador
    {
        /// <summary>
        /// Together with CodProduto this forms the key, so one transfer Id can hold several
        /// products; every lookup, insert guard and update matches on both.
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public int Id { get; set; }
        public int CodOrigem { get; set; }
        public int CodDestino { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public string Fabricante { get; set; }
        public int Quantidade { get; set; }
        public int Status { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataUltMov { get; set; }
        /// <summary>
        /// A float numbered by ProxRemessa as the server's highest value plus one; BuscarRemessa
        /// matches it by exact equality.
        /// </summary>
        public float Remessa { get; set; }
        public int Conferencia { get; set; }
        public string Lote { get; set; }
        public string Linha { get; set; }
        public float Pvenda { get; set; }
        public float Pcusto { get; set; }
        public int ProdVenc { get; set; }
        public int Automatica { get; set; }

        /// <summary>
        /// Shared by the SELECT and the INSERT. The insert derives its @ names from this list, so a
        /// new column needs an entry here and a matching pair in Parametros.
        /// </summary>
        private const string Colunas = "Id, CodOrigem, CodDestino, CodProduto, DescricaoProduto, Fabricante, Quantidade, Status, Data, DataUltMov, Remessa, Conferencia, Lote, Linha, Pvenda, Pcusto, ProdVenc, Automatica";

        /// <summary>
        /// Flat name, value pairs. An unset date (DateTime.MinValue) is sent as the current time,
        /// so a status update with DataUltMov left unset stamps it with the current time.
        /// </summary>
        private object[] Parametros()
        {
            return new object[] { "@Id", Id, "@CodOrigem", CodOrigem, "@CodDestino", CodDestino, "@CodProduto", CodProduto, "@DescricaoProduto", DescricaoProduto, "@Fabricante", Fabricante,
                "@Quantidade", Quantidade, "@Status", Status, "@Data", Data == DateTime.MinValue ? DateTime.Now : Data, "@DataUltMov", DataUltMov == DateTime.MinValue ? DateTime.Now : DataUltMov,
                "@Remessa", Remessa, "@Conferencia", Conferencia, "@Lote", Lote, "@Linha", Linha, "@Pvenda", Pvenda, "@Pcusto", Pcusto, "@ProdVenc", ProdVenc, "@Automatica", Automatica };
        }

        private SqlCommand ComandoInserir()
        {
            return ProdutoSql.Comando("INSERT INTO DETNEW..Transferencia (" + Colunas + ") SELECT " + string.Join(", ", Colunas.Split(',').Select(c => "@" + c.Trim()))
                + " WHERE NOT EXISTS (SELECT 1 FROM DETNEW..Transferencia WHERE Id = @Id AND CodProduto = @CodProduto)", Parametros());
        }

        /// <summary>
        /// Only these five columns change. Origin, destination, product text and prices keep the
        /// values they had when first inserted.
        /// </summary>
        private SqlCommand ComandoStatus()
        {
            return ProdutoSql.Comando("UPDATE DETNEW..Transferencia SET Status = @Status, DataUltMov = @DataUltMov, Remessa = @Remessa, Conferencia = @Conferencia, Quantidade = @Quantidade WHERE Id = @Id AND CodProduto = @CodProduto", Parametros());
        }

        /// <summary>
        /// The where text is placed as given between the FROM and the ORDER BY, so it must start
        /// with WHERE; its values travel as name, value pairs.
        /// </summary>
        private static List<Transferencia> Listar(bool servidor, string where, params object[] nomesValores)
        {
            SqlCommand comando = ProdutoSql.Comando("SELECT " + Colunas + " FROM DETNEW..Transferencia " + where + " ORDER BY Id", nomesValores);
            if (!servidor) return ListT<Transferencia>(comando);
            return DAL.GetDataTableServ(comando).Rows.Cast<DataRow>().Select(Ler).ToList();
        }

        /// <summary>
        /// Matches each column to a public property by name, ignoring case. Columns without a
        /// property and NULL cells are skipped, so those properties keep their defaults (0, null,
        /// DateTime.MinValue).
        /// </summary>
        private static Transferencia Ler(DataRow linha)
        {
            Transferencia transferencia = new Transferencia();
            foreach (DataColumn coluna in linha.Table.Columns)
            {
                System.Reflection.PropertyInfo propriedade = typeof(Transferencia).GetProperty(coluna.ColumnName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
                if (propriedade != null && linha[coluna] != DBNull.Value)
                    propriedade.SetValue(transferencia, Convert.ChangeType(linha[coluna], propriedade.PropertyType), null);
            }
            return transferencia;
        }

        /// <summary>
        /// Transferências da origem e do destino (0: todas as lojas) no status (-1: todos), manuais (0) ou automáticas (1).
        /// </summary>
        public static List<Transferencia> Buscar(int codOrigem, int codDestino, int status, int automatica)
        {
            // A zero or negative store code and a negative status switch that filter off inside
            // the SQL, and a NULL Automatica counts as manual. Example: Buscar(5, 0, -1, 1)
            // returns every automatic transfer leaving store 5, in any status.
            return Listar(false, "WHERE (@CodOrigem <= 0 OR CodOrigem = @CodOrigem) AND (@CodDestino <= 0 OR CodDestino = @CodDestino) AND (@Status < 0 OR Status = @Status) AND COALESCE(Automatica, 0) = @Automatica",
                "@CodOrigem", codOrigem, "@CodDestino", codDestino, "@Status", status, "@Automatica", automatica);
        }

        /// <summary>
        /// A cópia local da transferência do produto; nula quando não existe.
        /// </summary>
        public static Transferencia Buscar(int codOrigem, int codDestino, int id, long codProduto)
        {
            return Listar(false, "WHERE CodOrigem = @CodOrigem AND CodDestino = @CodDestino AND Id = @Id AND CodProduto = @CodProduto", "@CodOrigem", codOrigem, "@CodDestino", codDestino, "@Id", id, "@CodProduto", codProduto).FirstOrDefault();
        }

        /// <summary>
        /// A cópia do servidor central; nula quando não existe.
        /// </summary>
        public static Transferencia BuscarSERV(int codOrigem, int codDestino, int id, long codProduto)
        {
            // The same filter as the local Buscar, run on the central server.
            return Listar(true, "WHERE CodOrigem = @CodOrigem AND CodDestino = @CodDestino AND Id = @Id AND CodProduto = @CodProduto", "@CodOrigem", codOrigem, "@CodDestino", codDestino, "@Id", id, "@CodProduto", codProduto).FirstOrDefault();
        }

        public static List<Transferencia> BuscarRemessa(float remessa)
        {
            return Listar(false, "WHERE Remessa = @Remessa", "@Remessa", remessa);
        }

        /// <summary>
        /// Transferências em aberto da loja cuja cópia local difere da do servidor (status) ou não existe lá.
        /// </summary>
        public static List<Transferencia> BuscarPendencias(int codEmpresa)
        {
            // One where clause for both sides, so the local and server sets cover the same store
            // and the same open statuses.
            const string where = "WHERE (CodOrigem = @CodEmpresa OR CodDestino = @CodEmpresa) AND Status < 3";
            // Keys are "Id/CodProduto", e.g. "12/7891" maps to the server status. ToDictionary
            // throws if the server returns the same pair twice.
            Dictionary<string, int> servidor = Listar(true, where, "@CodEmpresa", codEmpresa).ToDictionary(t => t.Id + "/" + t.CodProduto, t => t.Status);
            // Only local rows are returned. Example: local 12/7891 with status 1 against server
            // status 2 is returned; a row that exists only on the server is not.
            return Listar(false, where, "@CodEmpresa", codEmpresa).Where(t => !servidor.ContainsKey(t.Id + "/" + t.CodProduto) || servidor[t.Id + "/" + t.CodProduto] != t.Status).ToList();
        }

        /// <summary>
        /// Próximo número de remessa, pelo servidor central.
        /// </summary>
        public static float ProxRemessa(int codOrigem, int codDestino)
        {
            // On an empty table COALESCE gives 0, so the first shipment is 1.
            DataTable tabela = DAL.GetDataTableServ(CommandSql.Select("SELECT COALESCE(MAX(Remessa), 0) + 1 FROM DETNEW..Transferencia"));
            return Convert.ToSingle(tabela.Rows[0][0]);
        }

        /// <summary>
        /// Grava a transferência com o próximo código, na loja e no servidor central.
        /// </summary>
        public static void Inserir(Transferencia transferencia)
        {
            // The Id comes from the server, so stores share one sequence: a maximum of 41 gives
            // 42, and an empty table gives 1.
            transferencia.Id = Convert.ToInt32(DAL.GetDataTableServ(CommandSql.Select("SELECT COALESCE(MAX(Id), 0) + 1 FROM DETNEW..Transferencia")).Rows[0][0]);
            // Parametros would default Data separately on each call; setting it once here gives
            // both copies the same timestamp.
            if (transferencia.Data == DateTime.MinValue) transferencia.Data = DateTime.Now;
            // The local write comes first. If the server write then throws, the local copy stays
            // without a server match and BuscarPendencias reports it.
            DAL.ExecuteNonQuerySR(transferencia.ComandoInserir());
            DAL.ExecuteNonQueryServ(transferencia.ComandoInserir());
        }

        /// <summary>
        /// Grava o status da transferência na loja; sem cópia local, a grava.
        /// </summary>
        public static void AlterarStatusLocal(Transferencia transferencia)
        {
            // A zero result from the update is taken to mean there is no local copy, so the row is
            // inserted instead.
            if (DAL.ExecuteNonQuerySR(transferencia.ComandoStatus()) == 0)
                DAL.ExecuteNonQuerySR(transferencia.ComandoInserir());
        }

        /// <summary>
        /// Grava o status da transferência no servidor central; sem cópia lá, a grava.
        /// </summary>
        public static void AlterarStatusServ(Transferencia transferencia)
        {
            if (DAL.ExecuteNonQueryServ(transferencia.ComandoStatus()) == 0)
                DAL.ExecuteNonQueryServ(transferencia.ComandoInserir());
        }
    }
}
