namespace SelroVia._FormsCaixa.ClassesAuxiliares
{
    /// <summary>
    /// Holds a payment description and amount; private setters fix both values at construction.
    /// </summary>
    public class FormaPagtoEntrega
    {
        public string Descricao { get; private set; }
        public decimal Valor { get; private set; }

        public FormaPagtoEntrega(string descricao, decimal valor)
        {
            Descricao = descricao;
            Valor = valor;
        }

        public override string ToString()
        {
            // "C2" formats Valor as currency with two decimals for the current culture, so 12.5
            // shows as "Desc: " plus that culture's form of 12.50.
            return Descricao + ": " + Valor.ToString("C2");
        }
    }
}
