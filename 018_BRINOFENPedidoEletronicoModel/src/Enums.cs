namespace BRINOFEN.PedidoEletronicoModel
{
    /// <summary>
    /// Values match each distributor's CodDistribuidora; ProcFit is 2.
    /// </summary>
    public enum eDistribuidora
    {
        AlnoNix = 1,
        ProcFit
    }
    public enum ePersistencia
    {
        Inserir,
        Editar,
        Deletar
    }

    /// <summary>
    /// Stored as its integer value, starting at 0 for Aberto.
    /// </summary>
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
        Importado
    }
}
