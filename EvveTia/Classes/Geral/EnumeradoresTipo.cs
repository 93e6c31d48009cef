namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// As listas de DETNEW..Enumeradores, pelo seu Numero.
    /// </summary>
    public enum EnumeradoresTipo
    {
        AgruopadoresCentroCusto
    }
}
