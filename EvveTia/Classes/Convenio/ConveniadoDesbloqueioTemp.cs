namespace EvveTia.Classes.Convenio
{
    /// <summary>
    /// Desbloqueio temporário do limite de um conveniado.
    /// </summary>
    public class ConveniadoDesbloqueioTemp
    {
    }
}
