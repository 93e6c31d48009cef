/*
 * Enumerations for distributors, persistence operations, order status and order origin;
 * distributor values start at 1, and the others start at 0.
 */
namespace BRINOFEN.PedidoEletronicoModel
{
    public enum eDistribuidora
    {
        AlnoNix = 1,
        /// <summary>
        /// ProcFit takes the next value, 2.
        /// </summary>
        ProcFit,
        // The American distributor's name in PedidoEletronicoView's screens (distributor 1).
        DistrAfjFarma = AlnoNix
    }
    public enum ePersistencia
    {
        Inserir,
        Editar,
        Deletar
    }

    public enum eStatusPedido
    {
        Aberto,
        Pendente,
        Finalizado,
        Cancelado
    }


    public enum ePedido
    {
        Avulso,
        GeradoPeloSistema,
        Importado,
        Representante
    }
}
