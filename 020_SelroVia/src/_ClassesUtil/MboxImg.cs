namespace SelroVia._ClassesUtil
{
    /// <summary>
    /// Members have implicit values, so inserting one renumbers those after it.
    /// </summary>
    public enum MboxImg
    {
        Informacao,
        Sucesso,
        Atencao,
        Pergunta,
        Seguranca
    }
}
