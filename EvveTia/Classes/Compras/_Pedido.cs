using System.Data;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Compras
{
    /// <summary>
    /// Pedidos de compra das filiais (DETNEW..PedidoFilial) que a loja avalia: cada loja recebe os
    /// pedidos da rede e guarda só os seus.
    /// </summary>
    public static class _Pedido
    {
        /// <summary>
        /// Números dos pedidos da loja (coluna NUMPEDIDO), do mais recente ao mais antigo.
        /// </summary>
        public static DataTable GetListaNumPedido()
        {
            var comando = CommandSql.Select("SELECT DISTINCT NumPedido AS NUMPEDIDO FROM DETNEW..PedidoFilial WHERE CodEmpresa = @CodEmpresa ORDER BY NumPedido DESC");
            comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", Geral.Geral.NumeroLoja));
            return DAL.GetDataTable(comando);
        }

        /// <summary>
        /// Apaga os pedidos das outras lojas que chegaram a esta.
        /// </summary>
        public static void DeletarPedidoOutrasLojas()
        {
            var comando = CommandSql.Select("DELETE FROM DETNEW..PedidoFilial WHERE CodEmpresa <> @CodEmpresa");
            comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", Geral.Geral.NumeroLoja));
            DAL.ExecuteNonQuerySR(comando);
        }
    }
}
