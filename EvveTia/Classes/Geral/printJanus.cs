namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// A mesma impressão de grade de EvveTia.printJanus.
    /// </summary>
    public class printJanus : EvveTia.printJanus
    {
        protected printJanus()
        {
        }
    }
}
