namespace EvveTia.Classes.Caixa
{
    /// <summary>
    /// Uma forma de pagamento no fechamento do operador: o total que o sistema apurou nos cupons
    /// (Total, em Cupons vendas) e o valor que o operador informou (Valor).
    /// </summary>
    public class CamposFechamentoCaixa
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        public int Cupons { get; set; }
        public decimal Valor { get; set; }
        public decimal Total { get; set; }
        public decimal Diferenca => Valor - Total;
    }
}
