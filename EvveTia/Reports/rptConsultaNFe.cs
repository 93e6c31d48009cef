using DevExpress.XtraReports.UI;

namespace EvveTia.Reports
{
    /// <summary>
    /// List of NF-e (one line per note: date, number, nature, person, status, total), with a title
    /// and a report total. The caller binds the detail labels to its data.
    /// </summary>
    public class rptConsultaNFe : XtraReport
    {
        public XRLabel lblTitulo = new XRLabel { WidthF = 700 };
        public XRLabel lblNatOperacao = new XRLabel { Text = "Natureza Operação", LeftF = 200 };
        public XRLabel txtDataEmissao = new XRLabel { LeftF = 0 };
        public XRLabel txtNumeroNota = new XRLabel { LeftF = 100 };
        public XRLabel txtNatOperacao = new XRLabel { LeftF = 200 };
        public XRLabel txtNomePessoa = new XRLabel { LeftF = 330 };
        public XRLabel txtStatus = new XRLabel { LeftF = 560 };
        public XRLabel txtTotalNF = new XRLabel { LeftF = 600 };
        public XRLabel txtTotalRpt = new XRLabel();

        public rptConsultaNFe()
        {
            Name = "Consulta NFe";
            var cabecalho = new ReportHeaderBand();
            cabecalho.Controls.AddRange(new XRControl[] { lblTitulo, lblNatOperacao });
            var detalhe = new DetailBand();
            detalhe.Controls.AddRange(new XRControl[] { txtDataEmissao, txtNumeroNota, txtNatOperacao, txtNomePessoa, txtStatus, txtTotalNF });
            var rodape = new PageFooterBand();
            rodape.Controls.Add(txtTotalRpt);
            Bands.AddRange(new Band[] { cabecalho, detalhe, rodape });
        }
    }
}
