/*
 * Holds one row of a price list: product codes, description, several decimal prices, integer stock
 * and text fields. No property has an initializer, so strings start null and numbers start at
 * zero.
 */
namespace PELayout
{
    public class AmericanDicionarioPrecos
    { 
        public long CodProduto { get; set; }
        public string CodBarra { get; set; }
        public string DescricaoProduto { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal PrecoPromocao { get; set; }
        public int Estoque { get; set; }
        public decimal PrecoFabrica { get; set; }
        public decimal PrecoMaximo { get; set; }
        public long Fracao { get; set; }
        public long Classificacao { get; set; }
        public string TipoLista { get; set; }
        public string Industria { get; set; }
    }
}
