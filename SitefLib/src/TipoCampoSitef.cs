namespace SitefLib
{
    /// <summary>
    /// Fields 515, 516 and 146, kept as raw strings.
    /// </summary>
    public class TipoCampoSitef
    {
        /* *(515) Data da Transação Efetiva.
              * (516) Número do Documento Fiscal.
              * (146) Valor da Transação.*/

        public string Campo515DataDaTransacao { get; set; }
        public string Campo516NumeroDoDoc { get; set; }
        public string Campo146ValorDaTransacao { get; set; }

    }
}
