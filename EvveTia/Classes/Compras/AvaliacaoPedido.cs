using System;
using System.Data;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Compras
{
    /// <summary>
    /// Avaliação de um pedido de filial: os itens com custo e possível retorno de venda, e o
    /// retorno que a loja envia (DETNEW..AvaliacaoPedidoRetorno) com os itens que aprovou.
    /// </summary>
    public static class AvaliacaoPedido
    {
        private const string Colunas = "I.NumPedido AS NUMPEDIDO, I.CodEmpresa AS CODEMPRESA, E.NomeFant AS NOMEFANT, I.CodProduto AS CODPRODUTO, P.DescricaoProduto AS DESCRICAOPRODUTO, I.Qtde AS QTDE, "
            + "PP.PrecoCusto AS PCUSTO, PP.PrecoMaximo AS PRECOMAXIMO, PP.PrecoVenda AS PRECOVENDA, I.Qtde * PP.PrecoCusto AS CUSTOTOTAL, I.Qtde * PP.PrecoVenda AS RETORNOVENDA";

        /// <summary>
        /// Itens do pedido na loja atual para avaliar (PRODUTOAVALIADO desmarcado); com retorno,
        /// os itens que as lojas aprovaram nesse pedido, com o nome de cada loja.
        /// </summary>
        public static DataTable GetAvaliacaoPedido(int numPedido, bool retorno)
        {
            string sql = retorno
                ? "SELECT CAST(1 AS bit) AS PRODUTOAVALIADO, " + Colunas + " FROM DETNEW..AvaliacaoPedidoRetorno I"
                : "SELECT CAST(0 AS bit) AS PRODUTOAVALIADO, " + Colunas + " FROM DETNEW..PedidoFilial I";
            sql += " LEFT JOIN DETNEW..Produto P ON P.CodProduto = I.CodProduto LEFT JOIN DETNEW..ProdPreco PP ON PP.CodProduto = I.CodProduto AND PP.CodEmpresa = I.CodEmpresa"
                + " LEFT JOIN DETNEW..EmpresaNf E ON E.CodEmpresa = I.CodEmpresa WHERE I.NumPedido = @NumPedido" + (retorno ? "" : " AND I.CodEmpresa = @CodEmpresa")
                + " ORDER BY I.CodEmpresa, P.DescricaoProduto";
            var comando = CommandSql.Select(sql);
            comando.Parameters.Add(DAL.ObjectParameter("@NumPedido", numPedido));
            if (!retorno) comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", Geral.Geral.NumeroLoja));
            return DAL.GetDataTable(comando);
        }

        /// <summary>
        /// Grava como retorno da loja os itens marcados (PRODUTOAVALIADO) da avaliação.
        /// </summary>
        public static void InserirRetornoPedido(DataTable avaliacao)
        {
            foreach (DataRow linha in avaliacao.Rows)
            {
                if (!Convert.ToBoolean(linha["PRODUTOAVALIADO"])) continue;
                var comando = CommandSql.Select("DELETE FROM DETNEW..AvaliacaoPedidoRetorno WHERE NumPedido = @NumPedido AND CodEmpresa = @CodEmpresa AND CodProduto = @CodProduto; "
                    + "INSERT INTO DETNEW..AvaliacaoPedidoRetorno (NumPedido, CodEmpresa, CodProduto, Qtde) VALUES (@NumPedido, @CodEmpresa, @CodProduto, @Qtde)");
                comando.Parameters.Add(DAL.ObjectParameter("@NumPedido", linha["NUMPEDIDO"]));
                comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", linha["CODEMPRESA"]));
                comando.Parameters.Add(DAL.ObjectParameter("@CodProduto", linha["CODPRODUTO"]));
                comando.Parameters.Add(DAL.ObjectParameter("@Qtde", linha["QTDE"]));
                DAL.ExecuteNonQuery(comando);
            }
        }
    }
}
