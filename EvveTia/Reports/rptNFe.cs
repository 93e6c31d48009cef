/*
 * Builds a DANFE report with a header band of four labels and a detail band of five item fields.
 * Before printing, it reads the emitter, note and recipient from its binding sources by type and
 * fills the header labels from them and from the carrier properties. It then makes the item list
 * the report's data source. The caller must fill the four sources and the two properties before
 * printing. A source holding another type prints blanks.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Notas.NFE.FuncoesDiversas;

namespace EvveTia.Reports
{
    /// <summary>
    /// DANFE of an outgoing NF-e: the issuer, the recipient, the note's key, number and protocol,
    /// the carrier, then one line per item.
    /// </summary>
    public class rptNFe : XtraReport
    {
        public Pessoa Transportadora { get; set; }
        public NFeTransporte TransporteVolumes { get; set; }
        public BindingSource SourceCabNFe { get; } = new BindingSource();
        public BindingSource SourceItensNFe { get; } = new BindingSource();
        public BindingSource SourceEmitente { get; } = new BindingSource();
        public BindingSource SourceDestinatario { get; } = new BindingSource();

        private readonly XRLabel lblEmitente = new XRLabel { WidthF = 600 };
        private readonly XRLabel lblNota = new XRLabel();
        private readonly XRLabel lblDestinatario = new XRLabel();
        private readonly XRLabel lblTransporte = new XRLabel();

        public rptNFe()
        {
            Name = "DANFE";
            var cabecalho = new ReportHeaderBand();
            cabecalho.Controls.AddRange(new XRControl[] { lblEmitente, lblNota, lblDestinatario, lblTransporte });
            // Each header control gets TopF equal to its index times 23, so the four labels stack
            // at 0, 23, 46 and 69 in the order added.
            for (int i = 0; i < cabecalho.Controls.Count; i++) cabecalho.Controls[i].TopF = i * 23;
            var itens = new DetailBand();
            string[] campos = { "CodProduto", "DescricaoProduto", "Quantidade", "ValorUnitario", "TotalItem" };
            // Each label's text is the bracketed field name, which the report resolves against the
            // current item row. Labels sit 120 apart, so TotalItem starts at 480.
            for (int i = 0; i < campos.Length; i++) itens.Controls.Add(new XRLabel { Text = "[" + campos[i] + "]", LeftF = i * 120 });
            Bands.AddRange(new Band[] { cabecalho, itens });
            BeforePrint += (s, e) =>
            {
                var emitente = SourceEmitente.DataSource as EmpresaNf;
                var nota = SourceCabNFe.DataSource as NFSaidaCab;
                var destinatario = SourceDestinatario.DataSource as Pessoa;
                // Null-conditional access with string concatenation means a missing object leaves
                // the fixed words with blank values instead of throwing.
                lblEmitente.Text = "DANFE - " + emitente?.RazaoSocial + " CNPJ " + emitente?.Cnpj;
                lblNota.Text = "NF-e " + nota?.NumNF + " Série " + nota?.SerieNF + " Chave " + nota?.ChaveNFE + " Protocolo " + nota?.NumProtAut;
                lblDestinatario.Text = "Destinatário: " + destinatario?.Nome;
                lblTransporte.Text = "Transportadora: " + Transportadora?.Nome + " Frete " + TransporteVolumes?.ModFrete;
                // The item list is read when printing starts, so SourceItensNFe must hold it by
                // then.
                DataSource = SourceItensNFe.DataSource;
            };
        }
    }
}
