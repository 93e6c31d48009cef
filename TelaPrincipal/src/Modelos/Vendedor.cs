namespace TelaPrincipal.Modelos
{
    /// <summary>
    /// Plain record for one seller in the seller filter (CodVendedor 0 = every seller).
    /// </summary>
    public class Vendedor
    {
        public int CodVendedor { get; set; }
        public string NomeVendedor { get; set; }
    }
}
