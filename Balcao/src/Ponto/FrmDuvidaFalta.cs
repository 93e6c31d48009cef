using System.Drawing;
using System.Windows.Forms;

namespace Balcao.Ponto
{
    /// <summary>
    /// Ajuda dos motivos de falta da manutenção de horários: o que cada motivo significa e como o
    /// dia conta no banco de horas da folha de ponto.
    /// </summary>
    public class FrmDuvidaFalta : DevExpress.XtraEditors.XtraForm
    {
        public FrmDuvidaFalta()
        {
            Text = "Motivos de falta";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 300);
            Controls.Add(new TextBox
            {
                Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical,
                Text = "FOLGA: dia de folga da escala; sem horas trabalhadas o dia não soma nem desconta.\r\n" +
                       "Atestado: falta legal por atestado; informe o início e os dias, o dia não desconta.\r\n" +
                       "Falta Justificada: sem horas trabalhadas desconta a jornada do dia.\r\n" +
                       "Falta Injustificada: sem horas trabalhadas desconta a jornada do dia.\r\n" +
                       "Falta Abonada: escolha o tipo de justificativa (morte de parente, casamento, ...); o dia não desconta.\r\n" +
                       "Afastamento, Licença e Férias: informe o início e os dias; os dias não descontam.\r\n" +
                       "FOLGA - BANCO DE HORAS: folga paga com o banco de horas; desconta a jornada do saldo acumulado."
            });
        }
    }
}
