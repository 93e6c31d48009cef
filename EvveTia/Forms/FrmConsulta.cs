namespace EvveTia.Forms
{
    /// <summary>
    /// A mesma pesquisa em lista de EvveTia.FrmConsulta.
    /// </summary>
    public class FrmConsulta<T> : EvveTia.FrmConsulta<T>
    {
    }
}
