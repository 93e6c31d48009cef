/*
 * Order item with a text product code, integer quantity, decimal price and two integer offer
 * fields, all zero or empty until set.
 */
namespace PELayout
{
    public class AmericanRemessaItem
    {
        public string CodigoProduto { get; set; } = string.Empty; //I.Ean_produto_pedido.
        public int Quantidade { get; set; }//P.Quantidade
        public decimal PrecoProduto { get; set; }      //I.Preco        
        public int CodigoOferta { get; set; } // AMEOPERACAO.CodigoOferta
        public int PrazoOferta { get; set; } // AMEOPERACAO.PrazoOferta    
    }
}
