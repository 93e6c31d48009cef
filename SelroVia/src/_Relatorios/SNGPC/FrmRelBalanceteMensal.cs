using DevExpress.XtraReports.UI;
using EvveTia.Classes.Sngpc.Relatorios;

namespace SelroVia._Relatorios.SNGPC
{
    /// <summary>O balanço de controlados do mês de uma lista, com o farmacêutico responsável no cabeçalho.</summary>
    public class FrmRelBalanceteMensal : ReportBalanceteTrimestral
    {
        public FrmRelBalanceteMensal(RelatorioBalanceteMensal filtro) : base(filtro, "BALANCETE MENSAL DE CONTROLADOS")
        {
            Cabecalho.Controls.Add(new XRLabel { Text = "FARMACÊUTICO: " + filtro.NomeFarmaceutico, TopF = 75 });
        }
    }
}
