namespace EvveTia.Classes.Sngpc
{
    /// <summary>
    /// Item de uma receita de controlado devolvido à pré-venda.
    /// </summary>
    public class RetornoReceita
    {
    }
}
