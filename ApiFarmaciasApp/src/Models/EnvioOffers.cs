namespace ApiFarmaciasApp.Models
{
    /// <summary>
    /// One offer of a lot sent to the marketplace (JSON, lower-case names are the API's fields).
    /// CodProduto is the store's own code, kept to record the offer in OfertasFarmaciasApp.
    /// </summary>
    public class EnvioOffers
    {
        public long CodProduto { get; set; }
        public long ean { get; set; }
        public string sku { get; set; }
        public int available { get; set; }
        public double price { get; set; }
        public double? price_original { get; set; }
        public string cnpj { get; set; }
    }
}
