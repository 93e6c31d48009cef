/*
 * Describes one stock transfer line between two company codes: product, description, quantity and
 * a transfer flag.
 */
namespace TelaPrincipal.Modelos
{
    public class ProdTransferencia
    {
        public int EmpOrigem { get; set; }
        public int EmpDestino { get; set; }
        public string CodProduto { get; set; }
        public string Descricao { get; set; }
        public int Quant { get; set; }
        public bool Transferir { get; set; }
    }
}
