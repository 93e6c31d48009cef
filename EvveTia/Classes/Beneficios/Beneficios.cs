namespace EvveTia.Classes.Beneficios
{
    /// <summary>
    /// Benefício do cartão do cliente (preço de benefício na pré-venda).
    /// </summary>
    public class Beneficios
    {
    }
}
