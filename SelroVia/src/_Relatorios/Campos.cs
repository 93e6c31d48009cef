/*
 * Holds one integer, three strings and two decimals as settable properties, with no logic or
 * validation.
 */
namespace SelroVia._Relatorios
{
    public class Campos
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        public string DescricaoPadrao { get; set; }
        public decimal Total { get; set; }
        public decimal Valor { get; set; }
        public string Separador { get; set; }
    }
}
