namespace SelroVia._ClassesUtil
{
    /// <summary>
    /// Whether the message box may be resized; Nao is zero.
    /// </summary>
    public enum MboxRedimensionar
    {
        Nao = 0,
        Sim = 1,
        // Names that callers in the other programs use for the same choice.
        NaoRedimensionar = Nao,
        Default = Nao,
        S = Sim,
        AJUSTAR_TAMANHO_TELA = Sim,
        AjustarTextoDaTela = Sim
    }
}
