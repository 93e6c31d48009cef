namespace EvveTia.Forms.CAIXA
{
    /// <summary>O comprovante que o caixa imprime ao fechar a tela de pagamento de convênio.</summary>
    public enum eTipoRelatorio
    {
        RecebimentoConvenio,
        ReimprimirComprovanteConvenio,
        ReimprimirComprovantePagamentoConvenio,
        ExtratoVencimento
    }
}
