namespace EvveTia.Classes._Transferencia
{
    /// <summary>
    /// Situação de uma transferência do modelo novo (Transf): criada e aguardando a conferência no
    /// recebimento, em conferência, conferida, ou conferida na devolução.
    /// </summary>
    public enum eStatusTransfProduto
    {
        ConferenciaPendente = 0,
        Conferencia = 1,
        Conferido = 2,
        DevConferido = 3
    }

    public enum eStatusTransfSolicitacao
    {
        Solicitado = 0,
        Enviada = 1
    }

    /// <summary>
    /// Origem do pedido de transferência: pedido do balcão (P) ou remanejamento de estoque.
    /// </summary>
    public enum eTipoTransfSolicitacao
    {
        P = 0,
        Remanejamento = 1
    }
}
