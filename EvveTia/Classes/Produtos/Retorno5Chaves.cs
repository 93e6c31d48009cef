namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Um registro chaveado com valores de texto, como o desconto adicional dado a um item da venda
    /// (Index: código do produto; Valor1: o desconto; Valor2: quem liberou).
    /// </summary>
    public class Retorno5Chaves
    {
        public string Index { get; set; }
        public string Valor1 { get; set; }
        public string Valor2 { get; set; }
    }
}
