namespace EvveTia
{
    /// <summary>
    /// O mesmo Gerenciador de EvveTia.Classes.AcessoDados, pelo nome curto.
    /// </summary>
    public class Gerenciador : Classes.AcessoDados.Gerenciador
    {
    }
}
