/*
 * Generic contracts for the model layer. They cover how a model reports its distributor code and
 * name, how entities are listed, fetched and saved through optional in-memory predicates, and how
 * orders, their returns and FTP folder listings are exchanged with a distributor.
 */
using System.Collections.Generic;

namespace BRINOFEN.PedidoEletronicoModel
{
    public interface IModel<T> where T : class
    {
        long CodDistribuidora { get; }
        string NomeDistribuidora { get; }
    }

    public interface IPersistencia<T> where T : class
    {
        /// <summary>
        /// A null predicate is the default.
        /// </summary>
        List<T> GetAll(System.Func<T, bool> predicado = null);
        T GetSingle(System.Func<T, bool> predicado);
        /// <summary>
        /// The operation defaults to Inserir when the caller gives none.
        /// </summary>
        int Save(T obj, ePersistencia persistencia = ePersistencia.Inserir);
    }

    public interface IPedido<T> where T : class
    {
        T BuscaListaProdutoDistribuidora();
        string EnviaPedido(T pedido);
        T ObterRetornoPedido(T pedido);
        T ObterTodosRetornosPedido(T pedido);
        T ListaPedidosPastaFtp(T distribuidora, out string erro);
        string ExcluirRetorno(T distribuidora, int codigoClienteDistr, int sequenciaArquivo);
        string ExcluirTodosRetornos(string urlApi);
    }
}
