namespace EvveTia.Classes.Sngpc.Relatorios
{
    /// <summary>O balanço mensal de uma lista de controlados, assinado pelo farmacêutico.</summary>
    public class RelatorioBalanceteMensal : RelatorioBalanceteTrimestral
    {
        public string NomeFarmaceutico { get; set; }
    }
}
