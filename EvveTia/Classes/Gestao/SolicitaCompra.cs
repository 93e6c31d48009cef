/*
 * Stores counter purchase requests in DETNEW..SolicitaCompra and reads them back, filtered by
 * store, period, product and status, always ordered by Data. New requests go through Inserir. If
 * the store already has a request for the same product and status, Inserir adds the quantities
 * together; otherwise it inserts a row with the next Id. Inserts and merges pass through Executar,
 * whose flag chooses between DAL.ExecuteNonQuery and DAL.ExecuteNonQuerySR, while AlterarQuant,
 * EditarSugestao and Deletar call ExecuteNonQuery directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Gestao
{
    /// <summary>
    /// Pedidos de compra de produtos feitos no balcão (DETNEW..SolicitaCompra): Status 0 pendente,
    /// 1 pedido feito, 2 finalizado (chegou na nota de entrada).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class SolicitaCompra : Gerenciador
    {
        /// <summary>
        /// These are the values stored in the int Status column, and StatusFull turns each one into
        /// its label.
        /// </summary>
        public enum Situacao
        {
            Pendente = 0,
            PedidoFeito = 1,
            Finalizado = 2
        }

        [Coluna(CHAVE_PRIMARIA = true)]
        public int Id { get; set; }
        public int CodEmpresa { get; set; }
        public long CodProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public int CodPessoa { get; set; }
        public string Cliente { get; set; }
        public int Quantidade { get; set; }
        public DateTime Data { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// Status is kept as an int rather than a Situacao, so any value can be read, and values
        /// outside 0 to 2 give an empty StatusFull.
        /// </summary>
        public int Status { get; set; }
        /// <summary>O status por extenso, que a lista de pedidos da pré-venda mostra.</summary>
        public string StatusFull => Status == (int)Situacao.Pendente ? "PENDENTE" : Status == (int)Situacao.PedidoFeito ? "PEDIDO FEITO" : Status == (int)Situacao.Finalizado ? "FINALIZADO" : "";

        /// <summary>
        /// The where fragment is pasted into the SQL as is, so callers pass only fixed text and put
        /// every value in nomesValores as alternating parameter name and value.
        /// </summary>
        private static List<SolicitaCompra> Listar(string where, params object[] nomesValores)
        {
            return ListT<SolicitaCompra>(ProdutoSql.Comando("SELECT * FROM DETNEW..SolicitaCompra WHERE " + where + " ORDER BY Data", nomesValores));
        }

        public static List<SolicitaCompra> Buscar(int codEmpresa)
        {
            return Listar("CodEmpresa = @CodEmpresa", "@CodEmpresa", codEmpresa);
        }

        public static List<SolicitaCompra> Buscar(int codEmpresa, DateTime dataIni, DateTime dataFim, int status)
        {
            return Listar("CodEmpresa = @CodEmpresa AND Data >= @DataIni AND Data <= @DataFim AND Status = @Status", "@CodEmpresa", codEmpresa, "@DataIni", dataIni, "@DataFim", dataFim, "@Status", status);
        }

        /// <summary>
        /// O pedido do produto na loja com o status; nulo quando não há.
        /// </summary>
        public static SolicitaCompra Buscar(int codEmpresa, long codProduto, int status)
        {
            // If several rows match, the one with the earliest Data is returned.
            return Listar("CodEmpresa = @CodEmpresa AND CodProduto = @CodProduto AND Status = @Status", "@CodEmpresa", codEmpresa, "@CodProduto", codProduto, "@Status", status).FirstOrDefault();
        }

        /// <summary>
        /// Soma a quantidade ao pedido do produto na loja com o mesmo status, ou grava um novo.
        /// </summary>
        public static void Inserir(SolicitaCompra solicitacao, bool replicar = true)
        {
            // The match uses the incoming Status, so a pending request (0) never merges with one
            // already ordered (1).
            SolicitaCompra existente = Buscar(solicitacao.CodEmpresa, solicitacao.CodProduto, solicitacao.Status);
            if (existente == null)
            {
                Gravar(ref solicitacao, replicar);
                return;
            }
            // Only the quantity is merged, so the new request's Cliente, Obs and CodPessoa are
            // dropped and its Id stays unset. For example, an open request for 3 plus a new one
            // for 2 leaves the row at 5.
            existente.Quantidade += solicitacao.Quantidade;
            Executar(ProdutoSql.Comando("UPDATE DETNEW..SolicitaCompra SET Quantidade = @Quantidade WHERE Id = @Id", "@Quantidade", existente.Quantidade, "@Id", existente.Id), replicar);
        }

        public static void Gravar(ref SolicitaCompra solicitacao)
        {
            Gravar(ref solicitacao, true);
        }

        /// <summary>
        /// The object is taken by ref so the caller sees the assigned Id and any defaulted Data.
        /// The Id is MAX(Id) + 1, which gives 1 on an empty table.
        /// </summary>
        private static void Gravar(ref SolicitaCompra solicitacao, bool replicar)
        {
            solicitacao.Id = Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(Id), 0) + 1 FROM DETNEW..SolicitaCompra")));
            // An unset Data (DateTime.MinValue) becomes the current time.
            if (solicitacao.Data == DateTime.MinValue) solicitacao.Data = DateTime.Now;
            // When DescricaoProduto is null it is looked up through Produto, and if the product is
            // not found the column gets null.
            Executar(ProdutoSql.Comando("INSERT INTO DETNEW..SolicitaCompra (Id, CodEmpresa, CodProduto, DescricaoProduto, CodPessoa, Cliente, Quantidade, Data, Obs, Status) VALUES (@Id, @CodEmpresa, @CodProduto, @DescricaoProduto, @CodPessoa, @Cliente, @Quantidade, @Data, @Obs, @Status)",
                "@Id", solicitacao.Id, "@CodEmpresa", solicitacao.CodEmpresa, "@CodProduto", solicitacao.CodProduto, "@DescricaoProduto", solicitacao.DescricaoProduto ?? Produto.Buscar(solicitacao.CodProduto)?.DescricaoProduto,
                "@CodPessoa", solicitacao.CodPessoa, "@Cliente", solicitacao.Cliente, "@Quantidade", solicitacao.Quantidade, "@Data", solicitacao.Data, "@Obs", solicitacao.Obs, "@Status", solicitacao.Status), replicar);
        }

        /// <summary>
        /// This writes the quantidade argument, not solicitacao.Quantidade, and leaves the object
        /// unchanged.
        /// </summary>
        public static void AlterarQuant(SolicitaCompra solicitacao, int quantidade)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..SolicitaCompra SET Quantidade = @Quantidade WHERE Id = @Id", "@Quantidade", quantidade, "@Id", solicitacao.Id));
        }

        /// <summary>
        /// Grava o status do pedido.
        /// </summary>
        public static void EditarSugestao(SolicitaCompra solicitacao)
        {
            // This writes both Status and Quantidade from the object, not only the status.
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..SolicitaCompra SET Status = @Status, Quantidade = @Quantidade WHERE Id = @Id", "@Status", solicitacao.Status, "@Quantidade", solicitacao.Quantidade, "@Id", solicitacao.Id));
        }

        public static void Deletar(SolicitaCompra solicitacao)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..SolicitaCompra WHERE Id = @Id", "@Id", solicitacao.Id));
        }

        /// <summary>
        /// When replicar is true this runs ExecuteNonQuery, and when it is false it runs
        /// ExecuteNonQuerySR; the public Gravar always passes true.
        /// </summary>
        private static void Executar(System.Data.SqlClient.SqlCommand comando, bool replicar)
        {
            if (replicar) DAL.ExecuteNonQuery(comando);
            else DAL.ExecuteNonQuerySR(comando);
        }
    }
}
