using System;

namespace EvveTia.Classes.Sngpc.Relatorios
{
    /// <summary>O período e a loja do relatório das movimentações de controlados com erro.</summary>
    public class RelatorioErrosPeriodo
    {
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public int NumeroDaLoja { get; set; }
    }
}
