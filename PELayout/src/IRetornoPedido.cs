namespace PELayout
{
    /// <summary>
    /// Marks a distributor's order confirmation; AmericanRetorno is the one layout that carries it.
    /// </summary>
    public interface IRetornoPedido
    {
    }
}
