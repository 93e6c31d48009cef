namespace SelroVia._ClassesUtil
{
    /// <summary>
    /// Message box size, with explicit values from Pequena up to Grande.
    /// </summary>
    public enum MboxTamanho
    {
        Pequena = 0,
        Normal = 1,
        Grande = 2,
        // Names that callers in the other programs use for the same sizes.
        Auto = Pequena,
        Padrao = Pequena,
        Default = Pequena,
        Pequeno = Pequena,
        Curta = Pequena,
        Medio = Normal,
        TAMANHO_GRANDE = Grande,
        gd = Grande,
        Maior = Grande
    }
}
