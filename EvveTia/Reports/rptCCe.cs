/*
 * Prints a correction letter event. The caller sets EventoCce and puts the note, issuer and
 * recipient objects into the DataSource of the three BindingSources. Nothing is read until
 * BeforePrint. BeforePrint fills the four header labels, then sets the report's data source to a
 * list built from the event text, and the detail band prints each item through the [Descricao]
 * expression.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Notas.NFE;

namespace EvveTia.Reports
{
    /// <summary>
    /// Printout of a correction letter (CC-e): the issuer, the recipient, the note's key and
    /// number, the event's protocol and sequence, then one line per correction ('|' separates them).
    /// </summary>
    public class rptCCe : XtraReport
    {
        public NFeEventos EventoCce { get; set; }
        public BindingSource SourceCabNFe { get; } = new BindingSource();
        public BindingSource SourceEmitente { get; } = new BindingSource();
        public BindingSource SourceDestinatario { get; } = new BindingSource();

        private readonly XRLabel lblEmitente = new XRLabel { WidthF = 600 };
        private readonly XRLabel lblNota = new XRLabel();
        private readonly XRLabel lblDestinatario = new XRLabel();
        private readonly XRLabel lblEvento = new XRLabel();

        public rptCCe()
        {
            Name = "CC-e";
            var cabecalho = new ReportHeaderBand();
            cabecalho.Controls.AddRange(new XRControl[] { lblEmitente, lblNota, lblDestinatario, lblEvento });
            // Stacks the header labels 23 units apart in the order they were added: emitente at 0,
            // nota at 23, destinatário at 46, evento at 69.
            for (int i = 0; i < cabecalho.Controls.Count; i++) cabecalho.Controls[i].TopF = i * 23;
            var linhas = new DetailBand();
            linhas.Controls.Add(new XRLabel { Text = "[Descricao]", WidthF = 600 });
            Bands.AddRange(new Band[] { cabecalho, linhas });
            BeforePrint += (s, e) =>
            {
                // The as casts give null for a missing source or one of the wrong type, and the ?.
                // accesses then print empty text instead of failing.
                var emitente = SourceEmitente.DataSource as EmpresaNf;
                var nota = SourceCabNFe.DataSource as NFSaidaCab;
                lblEmitente.Text = "CARTA DE CORREÇÃO ELETRÔNICA - " + emitente?.RazaoSocial + " CNPJ " + emitente?.Cnpj;
                lblNota.Text = "NF-e " + nota?.NumNF + " Chave " + nota?.ChaveNFE;
                lblDestinatario.Text = "Destinatário: " + (SourceDestinatario.DataSource as Pessoa)?.Nome;
                lblEvento.Text = "Protocolo " + EventoCce?.NumProtocolo + " Sequência " + EventoCce?.SeqEvento + " Registro " + EventoCce?.DataHoraRecEvento;
                // A null Texto prints one empty line. For example, "A|B" prints two lines, A and
                // B, and "A||B" keeps a blank line between them.
                DataSource = (EventoCce?.Texto ?? "").Split('|').Select(l => new NFeEventos.CCeItens { Descricao = l }).ToList();
            };
        }
    }
}
