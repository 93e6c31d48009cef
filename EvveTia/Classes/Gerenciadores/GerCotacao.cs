using System;
using System.Data.SqlClient;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Gerenciadores
{
    /// <summary>
    /// Cotação de um pedido com os distribuidores (Historico..LancamentosCot): uma linha por produto do
    /// pedido e distribuidor, com o preço que o distribuidor devolve (PrecoUnitario) e o custo atual
    /// (PrecoReal). Fechar a cotação passa cada produto do pedido ao distribuidor de menor preço e
    /// registra o fechamento (Historico..CotacoesFechadas). Um número de pedido "U" traz a loja nos
    /// caracteres 1 a 3 e o pedido a partir do 4.
    /// </summary>
    public class GerCotacao
    {
        private static SqlCommand Comando(string sql, params object[] parametros)
        {
            SqlCommand comando = CommandSql.Select(sql);
            comando.Parameters.AddRange(CommandSql.CreateCommandParams(parametros));
            return comando;
        }

        private static long Pedido(string numPedido)
        {
            return Convert.ToInt64(numPedido.Contains("U") ? numPedido.Substring(4) : numPedido);
        }

        /// <summary>As linhas do distribuidor para os produtos do pedido, sem preço devolvido.</summary>
        public void GeraLancamentosCot(int codEmpresa, string numPedido, string codDist, DateTime dataPedido)
        {
            DAL.ExecuteNonQuery(Comando("INSERT INTO Historico..LancamentosCot (CodEmpresa, NumCotacao, CodDist, CodProduto, PrecoUnitario, PrecoReal) " +
                "SELECT R.CodEmpresa, @NumCotacao, @CodDist, R.CodProduto, 0, COALESCE(MAX(PP.PrecoCusto), 0) FROM DETNEW..PedidoRetornos R " +
                "LEFT JOIN DETNEW..ProdPreco PP ON PP.CodEmpresa = R.CodEmpresa AND PP.CodProduto = R.CodProduto WHERE R.CodEmpresa = @CodEmpresa AND R.NumPedido = @NumPedido " +
                "GROUP BY R.CodEmpresa, R.CodProduto", "@NumCotacao", numPedido, "@CodDist", Convert.ToInt32(codDist), "@CodEmpresa", codEmpresa, "@NumPedido", Pedido(numPedido)));
        }

        public bool CotacaoFechada(int codEmpresa, string numPedido, DateTime dataPedido)
        {
            return Convert.ToInt32(DAL.ExecuteScalar(Comando("SELECT COUNT(*) FROM Historico..CotacoesFechadas WHERE CodEmpresa = @CodEmpresa AND NumCotacao = @NumCotacao AND DataPedido = @DataPedido",
                "@CodEmpresa", codEmpresa, "@NumCotacao", numPedido, "@DataPedido", dataPedido.Date))) > 0;
        }

        /// <summary>Cada produto do pedido vai ao distribuidor do menor preço devolvido (maior que zero), com esse preço.</summary>
        public void FecharCotacao(int codEmpresa, string numPedido, DateTime dataPedido)
        {
            DAL.ExecuteNonQuery(Comando("UPDATE DETNEW..PedidoRetornos SET Distribuidora = V.CodDist, Preco = V.PrecoUnitario FROM (SELECT L.CodProduto, L.CodDist, L.PrecoUnitario, " +
                "ROW_NUMBER() OVER (PARTITION BY L.CodProduto ORDER BY L.PrecoUnitario, L.CodDist) AS Ordem FROM Historico..LancamentosCot L WHERE L.CodEmpresa = @CodEmpresa " +
                "AND L.NumCotacao = @NumCotacao AND L.PrecoUnitario > 0) V WHERE V.Ordem = 1 AND PedidoRetornos.CodEmpresa = @CodEmpresa AND PedidoRetornos.NumPedido = @NumPedido " +
                "AND PedidoRetornos.CodProduto = V.CodProduto", "@CodEmpresa", codEmpresa, "@NumCotacao", numPedido, "@NumPedido", Pedido(numPedido)));
            DAL.ExecuteNonQuery(Comando("DELETE FROM Historico..CotacoesFechadas WHERE CodEmpresa = @CodEmpresa AND NumCotacao = @NumCotacao AND DataPedido = @DataPedido",
                "@CodEmpresa", codEmpresa, "@NumCotacao", numPedido, "@DataPedido", dataPedido.Date));
            DAL.ExecuteNonQuery(Comando("INSERT INTO Historico..CotacoesFechadas (CodEmpresa, NumCotacao, DataPedido, DataFechamento) VALUES (@CodEmpresa, @NumCotacao, @DataPedido, @DataFechamento)",
                "@CodEmpresa", codEmpresa, "@NumCotacao", numPedido, "@DataPedido", dataPedido.Date, "@DataFechamento", DateTime.Now));
        }
    }
}
