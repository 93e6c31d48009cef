namespace SelroVia._ClassesUtil
{
    /// <summary>
    /// Whether the message box may be resized; Nao is zero.
    /// </summary>
    public enum MboxRedimensionar
    {
        Nao = 0,
        Sim = 1
    }
}
