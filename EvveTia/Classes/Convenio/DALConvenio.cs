namespace EvveTia.Classes.Convenio
{
    /// <summary>
    /// Acesso aos dados dos convênios que o programa administrativo guarda (Controle.ConvGeral).
    /// </summary>
    public class DALConvenio
    {
    }
}
