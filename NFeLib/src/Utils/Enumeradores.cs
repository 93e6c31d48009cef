namespace NFeLib.NFE.Utils
{
    /// <summary>
    /// SEFAZ services; ConfigWsUrls.ConfigServico finds a service's URL by the member's name.
    /// </summary>
    public enum TipoServico
    {
        NFeAutorizacao,
        NFeRetAutorizacao,
        NFeConsultaProtocolo,
        NFeRecepcaoEvento,
        NFeInutilizacao,
        NFeStatusServico,
        NFeDistribuicaoDFe,
        NFeConsultaCadastro
    }

    /// <summary>Event types of NF-e; the value is the tpEvento code.</summary>
    public enum TipoEvento
    {
        CartaCorrecao = 110110,
        Cancelamento = 110111,
        ConfirmacaoOperacao = 210200,
        CienciaOperacao = 210210,
        DesconhecimentoOperacao = 210220,
        OperacaoNaoRealizada = 210240,
        // The names that the counter's (Balcao) event screens use for the same codes.
        CartaCorretiva = CartaCorrecao,
        ConfirmacaoDaOperacao = ConfirmacaoOperacao,
        CienciaDaOperacao = CienciaOperacao,
        DesconhecimentoDaOperacao = DesconhecimentoOperacao
    }
}
