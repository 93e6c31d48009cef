using System;

namespace EvveTia.Classes.Sngpc.Relatorios
{
    /// <summary>O período e a loja de um relatório de movimentação de controlados.</summary>
    public class RelatorioMovMensal
    {
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public int NumeroDaLoja { get; set; }
    }
}
