using System;

namespace EvveTia.Classes.Sngpc.Relatorios
{
    /// <summary>
    /// O balanço de controlados de um período: exercício, mês, licença da loja e as listas
    /// (códigos entre aspas separados por vírgula, como 'A1','B2').
    /// </summary>
    public class RelatorioBalanceteTrimestral
    {
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public uint NumeroExercicio { get; set; }
        public uint Mes { get; set; }
        public string Listas { get; set; }
        public int NumeroDaLoja { get; set; }
        public string NumeroLicenca { get; set; }
    }
}
