namespace EvveTia.Classes.WebApp
{
    /// <summary>
    /// One item of a web app pre-sale.
    /// </summary>
    public class WebPreVendaProds
    {
        public long CodProduto { get; set; }
        public int Quantidade { get; set; }
        public decimal Preco { get; set; }
        public decimal TotalItem { get; set; }
    }
}
