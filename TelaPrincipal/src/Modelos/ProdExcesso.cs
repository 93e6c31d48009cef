/*
 * Carries one product's excess-stock figures for a company: the company and product identity, the
 * line, demand, excess and stock counts, and the excess value.
 */
namespace TelaPrincipal.Modelos
{
    public class ProdExcesso
    {
        public long CodEmpresa { get; set; }
        public string Razao { get; set; }
        public long CodProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public string Linha { get; set; }
        public long Demanda { get; set; }
        public long Excesso { get; set; }
        public long Estoque { get; set; }
        public double ValorExcesso { get; set; }
    }

}
