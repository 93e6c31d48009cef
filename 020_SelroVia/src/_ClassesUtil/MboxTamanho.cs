namespace SelroVia._ClassesUtil
{
    /// <summary>
    /// Message box size, with explicit values from Pequena up to Grande.
    /// </summary>
    public enum MboxTamanho
    {
        Pequena = 0,
        Normal = 1,
        Grande = 2
    }
}
